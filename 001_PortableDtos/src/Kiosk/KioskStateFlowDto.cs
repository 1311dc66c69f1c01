/*
 * Tells a kiosk whether the feature and each flow step (check-in questions, host selection, rules,
 * risks) are on, alongside a kiosk version.
 */
using System;

namespace Portable.Dtos.Kiosk
{
    public class KioskStateFlowDto
    {
        public bool KioskFeatureEnabled { get; set; }
        public bool CheckInQuestionsEnabled { get; set; }
        public bool WhoAreYouHereToSeeEnabled { get; set; }
        public bool RulesEnabled { get; set; }
        public bool RisksEnabled { get; set; }
        public Version KioskVersion { get; set; }
    }
}
