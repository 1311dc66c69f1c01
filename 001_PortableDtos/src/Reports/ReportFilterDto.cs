/*
 * Filters a report by a date range given both in UTC and in local time, an optional company,
 * reviewed levels for risks and for incidents, a photos flag, report types, properties, export
 * file types and teams.
 */
using BriroBex.Portable.Common.Enums;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Reports
{
    public class ReportFilterDto
    {
        public DateTime DateFromUtc { get; set; }

        public DateTime DateToUtc { get; set; }

        public DateTime DateFromLocal { get; set; }

        public DateTime DateToLocal { get; set; }

        public long? CompanyId { get; set; }

        public bool IsFromFeaturePage { get; set; }

        public ReviewedLevel RiskReviewedLevel { get; set; }
        
        public bool IncludePhotos { get; set; }

        public ReviewedLevel IncidentReviewedLevel { get; set; }

        /// <summary>
        /// These default to empty HashSets, but the IEnumerable type lets a caller assign any
        /// sequence, including one that holds duplicates.
        /// </summary>
        public IEnumerable<ReportType> ReportType { get; set; } = new HashSet<ReportType>();

        public IEnumerable<long> SelectedPropertyIds { get; set; } = new HashSet<long>();

        public IEnumerable<ExportFileType> ExportFileTypes { get; set; } = new HashSet<ExportFileType>();

        public IEnumerable<long> SelectedTeamIds { get; set; } = new HashSet<long>();
    }
}
