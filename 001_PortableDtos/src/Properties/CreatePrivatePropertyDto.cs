/*
 * Extends CreatePropertyDto with an optional industry id and an optional contact.
 */
using Portable.Dtos.Users;

namespace Portable.Dtos.Properties
{
    public class CreatePrivatePropertyDto : CreatePropertyDto
    {
        public string? IndustryId { get; set; }
        public ContactDto? Contact { get; set; }
    }
}
