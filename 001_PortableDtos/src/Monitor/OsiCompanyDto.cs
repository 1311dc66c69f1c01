/*
 * Describes a company with display texts, an optional industry id and logo, monitored job ids and
 * a movement form template.
 */
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    public class OsiCompanyDto
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string? PromptRecordMovementTitle { get; set; }

        public string? IndustryId { get; set; }

        public string? NotesHint { get; set; }

        public string? LogoUrl { get; set; }

        /// <summary>
        /// Nullable and has no initialiser, so null is a possible value distinct from an empty
        /// list.
        /// </summary>
        public List<long>? MonitoredJobs { get; set; }

        public GetMovementFormTemplateDto FormTemplate { get; set; }
    }
}
