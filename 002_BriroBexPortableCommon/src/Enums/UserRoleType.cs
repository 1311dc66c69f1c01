/*
 * System roles, with explicit values from 12 to 16, so the default of 0 names no member. The three
 * roles FarmAdmin, FarmTeamMember and Recreation are obsolete. Recreation is displayed as
 * "Casual".
 */
using System;
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum UserRoleType
    {
        [Obsolete("We should work towards making the app non-reliant on this"), EnumInfo(Description = "Farm Administrator")]
        FarmAdmin = 12,

        [Obsolete("We should work towards making the app non-reliant on this"), EnumInfo(Description = "Farm Team Member")]
        FarmTeamMember = 13,

        [Obsolete("Having this role doesn't mean anything"), EnumInfo(Description = "Casual")]
        Recreation = 14,

        [EnumInfo(Description = "System Administrator")]
        SystemAdmin = 15,

        [EnumInfo(Description = "Sales")] Sales = 16
    }
}
