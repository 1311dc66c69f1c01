/*
 * Channels through which a user registered, numbered 0 to 13 with Unknown as the default. DevTools
 * is marked obsolete, but the value 7 still casts to it.
 */
using System;

namespace BriroBex.Portable.Common.Enums
{
    public enum RegistrationType
    {
        Unknown = 0,
        Web = 1,
        Mobile = 2,
        Kiosk = 3,
        CheckInLink = 4,
        PreUserConverted = 5,
        PropertyTeamInvite = 6,
        [Obsolete]
        DevTools = 7, 
        MobileMagicLink = 8,
        BulkUpload = 9,
        WebGoogle = 10,
        AppGoogle = 11,
        WebSso = 12,
        AppSso = 13
    }
}
