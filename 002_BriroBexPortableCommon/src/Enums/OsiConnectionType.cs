/*
 * Kinds of movement connection, each with a localization key that is the plural of its member
 * name; for example, BinMovement uses "BinMovements".
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum OsiConnectionType
    {
        [LocalizedDescription("CheckInMovements")]
        CheckInMovement = 0,

        [LocalizedDescription("RecordedMovements")]
        RecordedMovement = 1,

        [LocalizedDescription("BinMovements")]
        BinMovement = 2
    }
}
