/*
 * Sets a company's paid counts for two seat types, several feature on/off flags and two SMS
 * numbers, SmsWarn and SmsLimit. All are plain values that default to zero or false.
 */
namespace Portable.Dtos.SystemMaintenance
{
    public class SystemCompanyFeaturesUpdateDto
    {
        public int NumEtdCallerSeatsPaid { get; set; }
        public int NumTeamLocatorSeatsPaid { get; set; }
        public bool IsOsiEnabled { get; set; }
        public bool IsCheckInQuestionsEnabled { get; set; }
        public bool IsEndOfDayNotificationsEnabled { get; set; }
        public bool IsTasksOnWebEnabled { get; set; }
        public bool IsCompanyDocumentsSharingEnabled { get; set; }
        public bool IsPropertyRequiredInIncident { get; set; }
        public int SmsWarn { get; set; }
        public int SmsLimit { get; set; }
    }
}
