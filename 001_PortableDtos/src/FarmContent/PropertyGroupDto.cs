/*
 * Pairs a property group's id with its name.
 */
namespace Portable.Dtos.FarmContent
{
    public class PropertyGroupDto
    {
        public long GroupId { get; set; }
        public string GroupName { get; set; }
    }
}
