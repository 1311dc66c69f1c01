/*
 * Requests a task report for a given time, with a filter that starts as a new TasksFilterDto, plus
 * CSV, time zone and photo options.
 */
using System;


namespace Portable.Dtos.Tasks
{

    public class GetTaskReportDto
    {
        public DateTime ReportingDateTime { get; set; }
        public TasksFilterDto TasksFilter { get; set; } = new TasksFilterDto();
        public bool IsRequestingCsv { get; set; }
        public string TimeZone { get; set; }
        public bool IncludePhotos { get; set; }
    }
}
