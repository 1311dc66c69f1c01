/*
 * Holds an entity server id placeholder token as a compile-time constant.
 */
namespace Portable.Dtos
{
    public static class ApiConstants
    {
        public const string EntityServerIdPlaceholder = "[ENTITY_SERVER_ID_PLACEHOLDER]";
    }
}
