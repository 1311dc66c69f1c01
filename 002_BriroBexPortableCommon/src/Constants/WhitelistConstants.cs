/*
 * Maps staff display labels to phone number strings. Each number is written as a plus-prefixed
 * country code, a space and the local digits. The dictionary is static and mutable and compares
 * keys ordinally. A repeated label would make the collection initialiser throw and fail type
 * initialisation.
 */
using System.Collections.Generic;

namespace BriroBex.Portable.Common.Constants
{
    public static class WhitelistConstants
    {
        public static readonly Dictionary<string, string> StaffPhoneNumbers = new()
        {
            { "Staff Member A", "+61 400000001" },
            { "Staff Member B", "+64 210000002" },
            { "Staff Member C", "+64 210000003" },
            { "Staff Member D", "+64 210000004" },
            { "Staff Member E", "+61 400000005" },
            { "Staff Member F", "+64 210000006" },
            { "Staff Member G", "+64 210000007" },
            { "Staff Member H", "+64 210000008" },
            { "Staff Member I", "+61 400000009" },
            { "Staff Member J", "+64 21000010" },
            { "Staff Member K", "+64 210000011" },
            { "Staff Member L", "+64 210000012" },
            { "Staff Member M", "+64 210000013" },
            { "Staff Member N", "+64 2100000014" },
            { "Staff Member O", "+64 21000015" }
        };
    }
}
