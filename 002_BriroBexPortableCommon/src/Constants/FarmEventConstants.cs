using System;

namespace BriroBex.Portable.Common.Constants
{
    /// <summary>
    ///  Constant values for Farm Event Management.
    /// </summary>
    /// <remarks>
    /// Date: 6 September 2021
    /// Version: 2.4.4
    /// OI-4003 added Max Num Hours Signed in
    /// OI-4035 added visit stats
    /// OI-4286 Update the max length of the rule on the app
    /// OI-4305 Task - Add hazard Information Banner to Sign in Process in the property section
    /// OI-4321 Task - Investigate auto sign-out bug caused by force kill of app
    /// </remarks>
    public static class FarmEventConstants
    {
        /// <summary>
        /// A sign-in older than this many hours is treated as stale.
        /// </summary>
        public const int MaxNumHoursSignedIn = 48;

        /// <summary>
        /// Visit history is fetched in pages of this many records.
        /// </summary>
        public const int VisitHistoryChunkSize = 20;

        public const int IncidentMitigationDescriptionMaxLength = 100;

        /// <summary>
        /// Static and not readonly, so it can be changed at run time.
        /// </summary>
        public static int EnteredWithoutSignInAlertMinutes = 15;

        /// <summary>
        /// Must stay equal to PropertyRuleMaxLengthString below.
        /// </summary>
        public const int PropertyRuleMaxLength = 120;

        /// <summary>
        /// OI-4286 Update the max length of the rule on the app
        /// the max length of the used in the where clause when querying for rules
        /// see: RuleManager.cs GetServicableRules(PropertyPathway[] pathways)
        ///
        /// Changing this number means changing the hard coded number in the string that was too long to be
        /// calculated (error MC0017 gets thrown) on that line.
        /// </summary>
        public const string PropertyRuleMaxLengthString = "120";

        /// <summary>
        /// Static and not readonly, so it can be changed at run time.
        /// </summary>
        public static int MinutesDelayAfterEndOfDay = 30;

        /// <summary>
        /// A visit shorter than this many minutes is not treated as a valid automatic visit.
        /// </summary>
        public const int MinimumMinutesForValidAutoVisit = 5;
    }
}
