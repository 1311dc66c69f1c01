/*
 * Keeps a fixed list of default risk reporting types and looks one up by its exact, case-sensitive
 * Type text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BriroBex.Portable.Common.Utils
{
    public static class RiskReportingUtils
    {
        /// <summary>
        /// Returns null when no default matches, including for null input or text that differs only
        /// in case.
        /// </summary>
        public static RiskReportingData GetRiskReportingTypeFromRiskReportOrNull(string riskType)
        {
            return Defaults.FirstOrDefault(hardCodedRiskReportingType => hardCodedRiskReportingType.Type == riskType);
        }

        /// <summary>
        /// One static list serves every caller and can be modified, so items added or changed here
        /// are seen by every later lookup.
        /// </summary>
        public static List<RiskReportingData> Defaults { get; } = new List<RiskReportingData>
        {
            new RiskReportingData { Type = "Falling from heights" },
            new RiskReportingData { Type = "Drowning" },
            new RiskReportingData { Type = "Mobile plant and equipment" },
            new RiskReportingData { Type = "Livestock" },
            new RiskReportingData { Type = "Chemicals and dangerous substances" },
            new RiskReportingData { Type = "Entanglement and crushing" },
            new RiskReportingData { Type = "Confined spaces and suffocation" },
            new RiskReportingData { Type = "Electrocution" },
            new RiskReportingData { Type = "Dangerous energy" },
            new RiskReportingData { Type = "Fire and explosion" },
            new RiskReportingData { Type = "Slips, trips and falls" },
            new RiskReportingData { Type = "Manual handling" },
            new RiskReportingData { Type = "Loading facility" },
            new RiskReportingData { Type = "Entrance way" },
            new RiskReportingData { Type = "Stock yard" }
        };
    }

    /// <summary>
    /// Carries only the Type text that lookups match against.
    /// </summary>
    public class RiskReportingData
    {
        public string Type { get; set; }
    }
}
