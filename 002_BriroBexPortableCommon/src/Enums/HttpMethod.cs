/*
 * Five HTTP verbs with Get at 0; the enum shares its name with System.Net.Http.HttpMethod.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum HttpMethod
    {
        Get,
        Post,
        Put,
        Patch,
        Delete
    }
}
