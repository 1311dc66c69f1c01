using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Risks
{
    /// <summary>
    /// You will see these for Risks that were created in our EVOLUTION 1 app :)
    /// </summary>
    public enum RiskSeverity
    {
        /// <summary>
        /// Low to Critical run 10 to 13, so a comparison on the number follows severity, with
        /// Undetermined below all.
        /// </summary>
        [LocalizedDescription("RiskSeverityUndetermined")]
        Undetermined = 0,

        [LocalizedDescription("RiskSeverityLow")]
        Low = 10,

        [LocalizedDescription("RiskSeverityMedium")]
        Medium = 11,

        [LocalizedDescription("RiskSeverityHigh")]
        High = 12,

        [LocalizedDescription("RiskSeverityCritical")]
        Critical = 13
    }
}
