using BriroBex.Portable.Common.DataEnums.Risks;
using BriroBex.Portable.Common.Enums.Risks;

namespace BriroBex.Portable.Common.Utils
{
    /// <summary>
    /// Combines a likelihood and a potential-harm enum value into a severity band.
    /// </summary>
    public static class RiskSeverityUtils
    {
        public static RiskSeverity CalculateSeverity(RiskLikelihood likelihood, RiskPotentialHarm potentialHarm)
        {
            if (likelihood == RiskLikelihood.Undetermined || potentialHarm == RiskPotentialHarm.Undetermined)
            {
                return RiskSeverity.Undetermined;
            }

            // The arithmetic relies on the enums' numeric values. Likelihood is inverted from Rare
            // and harm is offset from Insignificant, so each maps onto a scale that starts at 1.
            var likelihoodScale = (int) RiskLikelihood.Rare - (int) likelihood + 1;
            var healthHarmScale = (int) potentialHarm - (int) RiskPotentialHarm.Insignificant + 1;

            return GetSeverity(likelihoodScale + healthHarmScale);
        }

        public static RiskSeverity GetSeverity(int? severity)
        {
            // Only sums from 2 to 10 are valid, matching two scales that each run from 1 to 5.
            if (severity is null or < 2 or > 10)
            {
                return RiskSeverity.Undetermined;
            }

            // Boundaries based on https://worksafe.org.nz/health-and-safety-resources/risk-management-register-template/#severity-scale
            if (severity < 5)
            {
                return RiskSeverity.Low;
            }

            if (severity < 7)
            {
                return RiskSeverity.Medium;
            }

            if (severity < 9)
            {
                return RiskSeverity.High;
            }

            return RiskSeverity.Critical;
        }
    }
}
