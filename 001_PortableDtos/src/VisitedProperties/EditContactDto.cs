/*
 * A contact to edit, together with the ids of the properties it applies to.
 */
using System.Collections.Generic;
using Portable.Dtos.Users;

namespace Portable.Dtos.VisitedProperties
{
    public class EditContactDto
    {
        public ContactDto Contact { get; set; }

        public List<long> PropertyIds { get; set; }
    }
}
