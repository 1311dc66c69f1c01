/*
 * Collects fixed addresses of Info website pages: invitations, contact, help, and knowledge
 * articles on notifiable events, risks, tasks, incidents and teams.
 */
namespace BriroBex.Portable.Common.Constants
{
    /// <summary>
    ///  Constants containing URLs for parts of the Info website.
    /// </summary>
    /// <remarks>
    /// Date: 2 Nov 2021
    /// Version: 2.4.5
    /// OI-4132: Add Info website URLs to the API system settings.
    /// </remarks>
    public static class InfoWebsiteUrls
    {
        /// <summary>
        /// A const, so its value is copied into the compiled code of callers in other assemblies;
        /// the readonly fields below are read at run time.
        /// </summary>
        public const string BaseUrl = "https://info.legacy-vendor.example";

        /// <summary>
        /// Each page address spells out the host in full instead of building on BaseUrl, so
        /// changing BaseUrl alone does not move any of them.
        /// </summary>
        public static readonly string Invite = "https://info.legacy-vendor.example/invited-to-use-piv";
        public static readonly string ContactUs ="https://info.legacy-vendor.example/knowledge/kb-tickets/new";
        public static readonly string Help = "https://info.legacy-vendor.example/knowledge";
        public static readonly string NotifiableEvent = "https://info.legacy-vendor.example/knowledge/what-is-a-notifiable-event";
        public static readonly string ManageRisks = "https://info.legacy-vendor.example/knowledge/set-up-your-risk-hazard-register-1";
        public static readonly string ManageTasks = "https://info.legacy-vendor.example/knowledge/what-is-tasks";
        public static readonly string ManageIncidents = "https://info.legacy-vendor.example/knowledge/how-to-manage-incidents-1";
        public static readonly string WhatIsTeams = "https://info.legacy-vendor.example/knowledge/what-is-teams";
        public static readonly string TeamLocator = "https://info.legacy-vendor.example/knowledge/teams-team-locator";
    }

}
