/*
 * Dashboard check-in question counts, plus whether the check-in question feature is enabled.
 */
namespace Portable.Dtos.CompanyDashboard
{
    public class CheckInQuestionMetricDto
    {
        public bool IsFeatureEnabled { get; set; }
        public int TotalNumCheckInQuestions { get; set; }
        public int NumPropertiesWithNoCheckInQuestions { get; set; }
    }
}
