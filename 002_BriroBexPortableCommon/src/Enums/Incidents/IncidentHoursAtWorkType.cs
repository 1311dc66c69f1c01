/*
 * Time spent at work before an incident, in steps from 0 to 24 hours. Whole hours are stored as
 * hours times 100, so Hours07 is 700. The minute steps 15, 30 and 45 take 10, 20 and 30. Sorting
 * by value therefore lists the durations in time order: 0 hours, 15 minutes, 30 minutes, 45
 * minutes, then 1 hour through 24 hours.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Incidents
{
    [LocalizedEnum]
    public enum IncidentHoursAtWorkType
    {
        [EnumInfo(Description = "---------")]
        Undefined = 0,

        /// <summary>
        /// Zero hours is 1, not 0, so a recorded zero-hour answer is kept distinct from the unset
        /// default, Undefined.
        /// </summary>
        [EnumInfo(Description = "0 hours")]
        Hours00 = 1,

        [EnumInfo(Description = "15 mins")]
        Mins15 = 10,

        [EnumInfo(Description = "30 mins")]
        Mins30 = 20,

        [EnumInfo(Description = "45 mins")]
        Mins45 = 30,

        /// <summary>
        /// From here on, each value is the hour count times 100; for example, 1 hour is 100 and 24
        /// hours is 2400.
        /// </summary>
        [EnumInfo(Description = "1 hour")]
        Hours01 = 100,

        [EnumInfo(Description = "2 hours")]
        Hours02 = 200,

        [EnumInfo(Description = "3 hours")]
        Hours03 = 300,

        [EnumInfo(Description = "4 hours")]
        Hours04 = 400,

        [EnumInfo(Description = "5 hours")]
        Hours05 = 500,

        [EnumInfo(Description = "6 hours")]
        Hours06 = 600,

        [EnumInfo(Description = "7 hours")]
        Hours07 = 700,

        [EnumInfo(Description = "8 hours")]
        Hours08 = 800,

        [EnumInfo(Description = "9 hours")]
        Hours09 = 900,

        [EnumInfo(Description = "10 hours")]
        Hours10 = 1000,

        [EnumInfo(Description = "11 hours")]
        Hours11 = 1100,

        [EnumInfo(Description = "12 hours")]
        Hours12 = 1200,

        [EnumInfo(Description = "13 hours")]
        Hours13 = 1300,

        [EnumInfo(Description = "14 hours")]
        Hours14 = 1400,

        [EnumInfo(Description = "15 hours")]
        Hours15 = 1500,

        [EnumInfo(Description = "16 hours")]
        Hours16 = 1600,

        [EnumInfo(Description = "17 hours")]
        Hours17 = 1700,

        [EnumInfo(Description = "18 hours")]
        Hours18 = 1800,

        [EnumInfo(Description = "19 hours")]
        Hours19 = 1900,

        [EnumInfo(Description = "20 hours")]
        Hours20 = 2000,

        [EnumInfo(Description = "21 hours")]
        Hours21 = 2100,

        [EnumInfo(Description = "22 hours")]
        Hours22 = 2200,

        [EnumInfo(Description = "23 hours")]
        Hours23 = 2300,

        [EnumInfo(Description = "24 hours")]
        Hours24 = 2400
    }
}
