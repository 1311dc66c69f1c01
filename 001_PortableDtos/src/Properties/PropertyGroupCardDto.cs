/*
 * Groups property cards under a group id and an optional name; the card list starts empty.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Properties
{
    public class PropertyGroupCardDto
    {
        public long Id { get; set; }
        public string? GroupName { get; set; }
        public List<PropertyCardDto> Properties { get; set; } = new List<PropertyCardDto>();
    }
}
