/*
 * Links a monitoring company id to job ids; JobIds has no initialiser and may be null.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    public class MonitoringCompanyJobIdsDto
    {
        public long MonitoringCompanyId { get; set; }

        public List<long> JobIds { get; set; }
    }
}
