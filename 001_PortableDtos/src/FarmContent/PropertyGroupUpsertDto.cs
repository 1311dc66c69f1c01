/*
 * Carries only a group name, for creating or renaming a group.
 */
namespace Portable.Dtos.FarmContent
{
    public class PropertyGroupUpsertDto
    {
        public string GroupName { get; set; }
    }
}
