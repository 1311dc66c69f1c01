/*
 * Notification actions numbered by position from 0: the two ETD extensions are 0 and 1, and
 * ReviewCompanyIncidentReportInWeb is 9.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum NotificationCustomActionType
    {
        EtdAdd1Hour,
        EtdAdd3Hours,
        CallTeamMember,
        CallReporter,
        CallAdmin,
        ReviewPropertyIncidentReportInWeb,
        ReviewRiskReportInWeb,
        CheckOut,
        DismissAutoCheckOut,
        ReviewCompanyIncidentReportInWeb,
    }
}
