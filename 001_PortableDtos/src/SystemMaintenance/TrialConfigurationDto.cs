/*
 * Holds trial settings: self-serve and auto-start switches, the trial length, the
 * DayRemainingToStartStage2 and Stage3 values and the days an expired trial lingers. It also holds
 * icon, text and URL content items for each stage and for expiry, and those lists have no default
 * and may be null.
 */
using System.Collections.Generic;

namespace Portable.Dtos.SystemMaintenance
{
    public class TrialConfigurationDto
    {
        public bool IsTrialSelfServeEnabled { get; set; }
        public bool IsTrialsAutoStartEnabled { get; set; }
        public int TrialLength { get; set; }
        public int DayRemainingToStartStage2 { get; set; }
        public int DayRemainingToStartStage3 { get; set; }
        public int DaysToLingerWhenExpired { get; set; }
        public List<TrialContentItem> Stage1Content { get; set; }
        public List<TrialContentItem> Stage2Content { get; set; }
        public List<TrialContentItem> Stage3Content { get; set; }
        public List<TrialContentItem> ExpiredContent { get; set; }
    }

    public class TrialContentItem
    {
        public string Icon { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
    }
}
