/*
 * What prompted a farm event: None is 0, and the others run from 13 to 16.
 */
namespace BriroBex.Portable.Common.Enums
{
    public enum FarmEventPromptedBy
    {
	    None = 0,
        CheckInLink = 13,
        CheckInReminder = 14,
        QrCode = 15,
        VisitBarAutoArrival = 16
    }

}
