using BriroBex.Portable.Common.DataEnums.Risks;

namespace Portable.Dtos.Risk
{
    /// <summary>
    /// Updates the status of a risk.
    /// </summary>
    public class RiskUpdateStatusDto
    {
        /// <summary>
        /// The new risk state to apply to the identified risk.
        /// </summary>
        public RiskMitigationState State { get; set; }
    }
}
