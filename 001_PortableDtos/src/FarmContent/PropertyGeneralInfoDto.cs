/*
 * Holds one title/value pair of general information attached to a property.
 */
namespace Portable.Dtos.FarmContent
{
    public class PropertyGeneralInfoDto
    {
        /// <summary>
        /// The only constructor requires a property id, so a new instance has PropertyId set and Id
        /// null.
        /// </summary>
        public PropertyGeneralInfoDto(long propertyId)
        {
            this.PropertyId = propertyId;
        }

        public long? Id { get; set; }

        public long? PropertyId { get; set; }

        public string Title { get; set; }
        public string Value { get; set; }
        public bool IsCopyable { get; set; }
    }
}
