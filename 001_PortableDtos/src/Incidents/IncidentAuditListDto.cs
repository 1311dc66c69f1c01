/*
 * Wraps incident audit entries in one object; the list starts null.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Incidents
{
    public class IncidentAuditListDto
    {
        public List<IncidentAuditDto> IncidentAudits { get; set; }
    }
}
