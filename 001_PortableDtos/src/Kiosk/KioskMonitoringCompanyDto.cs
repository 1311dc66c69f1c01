/*
 * Bundles a monitoring company's id, app-facing details, jobs and form template questions for a
 * kiosk. Both lists start empty.
 */
using Portable.Dtos.Monitor.OsiDetails;
using System.Collections.Generic;

namespace Portable.Dtos.Kiosk
{
    public class KioskMonitoringCompanyDto
    {
        public long CompanyId { get; set; }
        public AppOsiDetailsDto OsiDetails { get; set; }
        public List<JobDto> OsiJobs { get; set; } = new List<JobDto>();
        public List<GetFormTemplateQuestionDto> Questions { get; set; } = new List<GetFormTemplateQuestionDto>();
    }
}
