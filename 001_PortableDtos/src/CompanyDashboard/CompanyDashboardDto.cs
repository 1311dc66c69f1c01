/*
 * Gathers one company's dashboard: one metric object per area, total and per-property incident
 * counts, incident counts by type, unmanaged risks and admin emails.
 */
using System.Collections.Generic;

namespace Portable.Dtos.CompanyDashboard
{
    public class CompanyDashboardDto
    {
        public long CompanyId { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// The metric objects and incident lists have no defaults and stay null until set; only
        /// AdminEmails starts as an empty list.
        /// </summary>
        public PropertiesMetricDto Properties { get; set; }
        public TeamsMetricDto Teams { get; set; }
        public CheckInsMetricDto CheckIns { get; set; }
        public RisksMetricDto Risks { get; set; }
        public CheckInQuestionMetricDto CheckInQuestions { get; set; }
        public TasksMetricDto Tasks { get; set; }
        public BlocksMetricDto Blocks { get; set; }
        public long TotalIncidents { get; set; }
        public List<IncidentStatDto> Incidents { get; set; }
        public List<IncidentTypeStatDto> IncidentTypes { get; set; }
        public UnmanagedRisksMetricDto UnmanagedRisks { get; set; }
        public List<string> AdminEmails { get; set; } = new List<string>();
    }
}
