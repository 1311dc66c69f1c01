/*
 * Emergency plan for one property. It holds service and contact numbers, an attached file given by
 * id, link and description, optional new file bytes, and lists of map locations and custom
 * contacts.
 */
using System.Collections.Generic;

namespace Portable.Dtos
{
    public class EmergencyPlanDto
    {
        public long PropertyId { get; set; }

        public string EmergencyServiceNumber { get; set; }

        public string RapidNumber { get; set; }

        public string ContactPerson { get; set; }

        public string ContactPhoneCountryCode { get; set; }

        public string ContactNumber { get; set; }

        public string FileId { get; set; }

        public string FileLink { get; set; }

        public string FileDescription { get; set; }

        public byte[] NewFileData { get; set; }

        /// <summary>
        /// Both lists start empty rather than null, so a new plan can be enumerated or added to at
        /// once.
        /// </summary>
        public List<EmergencyPlanLocationDto> Locations { get; set; } = new List<EmergencyPlanLocationDto>();

        public List<EmergencyContactDto> CustomContacts { get; set; } = new List<EmergencyContactDto>();
    }
}
