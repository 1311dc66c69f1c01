/*
 * Builds the relative route strings that client code uses to reach the server API, grouped into
 * nested static classes by resource. Most classes have a private Base or BaseWithId helper that
 * their public methods extend. The internal Companies.BaseWithId and Properties.BaseWithId are
 * reused by member, contractor, risk, group, job, location, rule, question and check-in routes, so
 * editing either one moves all of those routes at once. Simple routes use string interpolation,
 * which inserts values as they are; routes with optional, typed or list query values go through
 * UrlStringBuilder. None of the classes hold mutable state, and no call depends on another having
 * run first.
 */
using System;
using System.Collections.Generic;
using BriroBex.Portable.Common.DataEnums.Risks;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Extensions;
using BriroBex.Portable.Common.Utils;
using Portable.Dtos.Enums.Risk;

namespace Portable.Dtos
{
    /// <summary>
    /// Holds only nested route classes. The strings it returns are relative and carry no leading
    /// slash.
    /// </summary>
    public static class ApiRoutes
    {
        /// <summary>
        /// Token routes sit under auth with an extra i segment, so TokenLogin() gives auth/i/login.
        /// GenerateAuthCode has no i segment.
        /// </summary>
        public static class Auth
        {
            public static string TokenLogin() => $"{Base()}/i/login";
            public static string TokenRefresh() => $"{Base()}/i/refresh";
            public static string SendPasswordResetLink() => $"{Base()}/i/forgotPassword";
            public static string ResetPassword() => $"{Base()}/i/resetPassword";
            /// <summary>
            /// Interpolating an enum calls its ToString, so type is written by its member name.
            /// parameters is inserted exactly as given, so the caller must pass text that is
            /// already fit for a query value.
            /// </summary>
            public static string GenerateAuthCode(AuthCodeTypes type, string parameters) =>
                $"{Base()}/authcode?type={type}&authCodeParams={parameters}";

            static string Base() => "auth";
        }

        /// <summary>
        /// Routes under auth/sso. Login and register each pair a starting route, which carries the
        /// provider and return target as segments, with a fixed callback route.
        /// </summary>
        public static class SsoAuth
        {
            public static string LoginCallback() => $"{Base()}/login/callback";
            /// <summary>
            /// Both enums are written by member name, so renaming an SsoProvider or SsoReturn
            /// member changes the path sent to the server.
            /// </summary>
            public static string Login(SsoProvider provider, SsoReturn ssoReturn) => $"{Base()}/login/{provider}/{ssoReturn}";
            public static string RegisterCallback() => $"{Base()}/register/callback";
            public static string Register(SsoProvider provider, SsoReturn ssoReturn) =>
                $"{Base()}/register/{provider}/{ssoReturn}";
            /// <summary>
            /// The return segment is fixed to SsoReturn.WebPortalPreUserRegister whatever the caller wants, and the
            /// query keys are PascalCase, unlike the camelCase keys used elsewhere in this class. A
            /// null code leaves "AuthCode=" empty.
            /// </summary>
            public static string PreUserRegister(SsoProvider provider, long preUserId, string code) =>
                $"{Base()}/register/{provider}/{SsoReturn.WebPortalPreUserRegister}?PreUserId={preUserId}&AuthCode={code}";
            public static string LoginAfterRegister() => $"{Base()}/register/login";
            public static string Refresh() => $"{Base()}/refresh";
            /// <summary>
            /// The return target is the only variable part, written as an SsoReturn member name
            /// after access-denied.
            /// </summary>
            public static string AccessDenied(SsoReturn ssoReturn) => $"{Base()}/access-denied/{ssoReturn}";

            static string Base() => "auth/sso";
        }

        /// <summary>
        /// Unlike the other classes, these routes are static readonly fields. They are computed
        /// once, when the class is initialised, from the const Base. DeleteUser is the bare account
        /// prefix itself.
        /// </summary>
        public static class Accounts
        {
            private const string Base = "account";

            public static readonly string AppRegister = $"{Base}/app-register";
            public static readonly string Register = $"{Base}/register";
            public static readonly string IsEmailAvailable = $"{Base}/email-available";
            public static readonly string EmailStatus = $"{Base}/email-status";
            public static readonly string DeleteUser = $"{Base}";
        }

        /// <summary>
        /// Most routes here extend users/{id}. RequestToJoinCompany and HasMembershipWithStatus
        /// write the companies prefix literally instead of using Companies.BaseWithId, so a change
        /// to that prefix must be copied here by hand.
        /// </summary>
        public static class Users
        {
            /// <summary>
            /// skip and take are always passed to AddQueryParam. searchText goes to AddQueryParamIf
            /// with a condition built from the IsNullOrWhitespace extension. Because that is an
            /// extension call, it receives a null searchText as its argument rather than being
            /// invoked on a null instance.
            /// </summary>
            public static string GetUserTaskSummaries(long userId, int skip, int take, string searchText = null) =>
                new UrlStringBuilder($"{BaseWithId(userId)}/task-summaries")
                    .AddQueryParam("skip", skip)
                    .AddQueryParam("take", take)
                    .AddQueryParamIf("searchText", searchText, !searchText.IsNullOrWhitespace())
                    .Build();

            /// <summary>
            /// Built by plain interpolation rather than UrlStringBuilder. sinceUtc uses the O
            /// (round-trip) format, whose ending depends on the value's DateTimeKind, and it is
            /// inserted as is.
            /// </summary>
            public static string GetUserTasks(long userId, DateTime sinceUtc, int skip, int take) =>
                $"{BaseWithId(userId)}/tasks?modifiedSinceUtc={sinceUtc:O}&skip={skip}&take={take}";

            public static string GetUserTaskIds(long userId) => $"{BaseWithId(userId)}/task-ids";

            /// <summary>
            /// Uses the same skip/take paging pair as GetUserTaskSummaries, but builds it by
            /// interpolation and offers no search value.
            /// </summary>
            public static string GetUserAssignedTasks(long userId, int skip, int take) =>
                $"{BaseWithId(userId)}/assigned-tasks?skip={skip}&take={take}";

            /// <summary>
            /// status is handed to AddQueryParam as an enum value, so UrlStringBuilder decides how
            /// it is rendered.
            /// </summary>
            public static string GetCompanyMemberships(long userId, CompanyMembershipStatus status) =>
                new UrlStringBuilder($"{BaseWithId(userId)}/memberships")
                    .AddQueryParam("status", status)
                    .Build();

            public static string Edit(long userId) => $"{BaseWithId(userId)}/edit";

            public static string RequestToJoinCompany(long companyId) => $"companies/{companyId}/memberships";
            
            /// <summary>
            /// Here status goes into the path by its enum member name rather than into a query
            /// value. For company 5 the route is companies/5/membership-exists/ followed by that
            /// name.
            /// </summary>
            public static string HasMembershipWithStatus(long companyId, CompanyMembershipStatus status) => $"companies/{companyId}/membership-exists/{status}";

            static string BaseWithId(long userId) => $"users/{userId}";
        }

        /// <summary>
        /// Routes under the User prefix that carry no user id in the path, unlike the id-based
        /// routes in Users.
        /// </summary>
        public static class User
        {
            static string Base() => "User";

            public static string Info() => $"{Base()}/info-mobile";

            /// <summary>
            /// The date is turned into an O-format string before it reaches AddQueryParam, so the
            /// builder receives text rather than a DateTime.
            /// </summary>
            public static string PropertyEventHistory(DateTime createdSinceUtc) =>
                new UrlStringBuilder($"{Base()}/property-event-history")
                    .AddQueryParam("createdSinceUtc", createdSinceUtc.ToString("O"))
                    .Build();

            /// <summary>
            /// Same formatting as PropertyEventHistory for sinceUtc. batchSize is passed as an int
            /// next to it.
            /// </summary>
            public static string PushNotificationHistory(DateTime sinceUtc, int batchSize) =>
                new UrlStringBuilder($"{Base()}/notification-history")
                    .AddQueryParam("sinceUtc", sinceUtc.ToString("O"))
                    .AddQueryParam("batchSize", batchSize)
                    .Build();
        }

        /// <summary>
        /// Keeps its own copy of the users/{id} base, identical to Users.BaseWithId, so the two
        /// must change together. deviceId is a string inserted verbatim as a path segment.
        /// </summary>
        public static class UserDevices
        {
            public static string Update(long userId, string deviceId) => $"{BaseWithId(userId)}/devices/{deviceId}";

            public static string UpdateIsActive(long userId, string deviceId) =>
                $"{BaseWithId(userId)}/devices/{deviceId}/active";

            static string BaseWithId(long userId) => $"users/{userId}";
        }

        /// <summary>
        /// Routes under companies. BaseWithId(5) gives companies/5, and that base is shared with
        /// several other nested classes.
        /// </summary>
        public static class Companies
        {
            public static string CreateCompany() => Base();

            /// <summary>
            /// includeOsiCompanies defaults to true. Like searchTerm and maxItems, it is always
            /// handed to AddQueryParam rather than added only on a condition.
            /// </summary>
            public static string SearchCompanies(string searchTerm, int maxItems, bool includeOsiCompanies = true) =>
                new UrlStringBuilder(Base())
                    .AddQueryParam("searchText", searchTerm)
                    .AddQueryParam("maxItems", maxItems)
                    .AddQueryParam("includeOsiCompanies", includeOsiCompanies)
                    .Build();

            /// <summary>
            /// The only value added is includeDeleted, which defaults to false.
            /// </summary>
            public static string CheckCompanyAvailable(bool includeDeleted = false) =>
                new UrlStringBuilder($"{Base()}/company-available")
                    .AddQueryParam("includeDeleted", includeDeleted)
                    .Build();

            public static string GetCompanyName(long companyId) => $"{BaseWithId(companyId)}/name";

            public static string GetCompanyLogo(long companyId) => $"{BaseWithId(companyId)}/logo";

            public static string GetCompanySettings(long companyId) => $"{BaseWithId(companyId)}/settings";

            /// <summary>
            /// Returns the same string as GetCompanySettings. The Get/Update pairs for settings,
            /// admins, jobs and auto-checkout config each resolve to one path, so changing one half
            /// of a pair without the other makes them differ.
            /// </summary>
            public static string UpdateCompanySettings(long companyId) => $"{BaseWithId(companyId)}/settings";

            public static string GetAdmins(long companyId) => $"{BaseWithId(companyId)}/admins";
            
            public static string GetAdminJobTitles(long companyId) => $"{BaseWithId(companyId)}/admins/job-titles";

            public static string UpdateAdmins(long companyId) => $"{BaseWithId(companyId)}/admins";
            
            public static string GetCompanyJobs(long companyId) => $"{BaseWithId(companyId)}/jobs";

            public static string UpdateCompanyJobs(long companyId) => $"{BaseWithId(companyId)}/jobs";
            
            public static string GetProxyCompany(long companyId) => $"{BaseWithId(companyId)}/proxy-company";
            
            public static string GetPropertyGroups(long companyId) => $"{BaseWithId(companyId)}/property-groups";
            
            public static string GetVisitors(long companyId) => $"{BaseWithId(companyId)}/visitors";

            public static string GetVisitorsCount(long companyId) => $"{BaseWithId(companyId)}/visitors/count";

            public static string GetCompanyIncidents(long companyId) => $"{BaseWithId(companyId)}/incidents";
            
            public static string GetCompanyIncidentsArchive(long companyId) => $"{BaseWithId(companyId)}/incidents/archive";

            public static string GetAutoCheckoutWithEtdConfig(long companyId) => $"{BaseWithId(companyId)}/auto-checkout-with-etd-config";

            public static string UpdateAutoCheckoutWithEtdConfig(long companyId) => $"{BaseWithId(companyId)}/auto-checkout-with-etd-config";

            static string Base() => "companies";

            /// <summary>
            /// Internal rather than private because CompanyMembers, CompanyContractors,
            /// CompanyRisks, PropertyRisks, PropertyCheckIn and PropertyGroups all build on it.
            /// Changing it shifts every one of those routes.
            /// </summary>
            internal static string BaseWithId(long companyId) => $"{Base()}/{companyId}";
        }

        /// <summary>
        /// Member routes live under companies/{id}/members. Invites and membership requests use
        /// sibling segments directly under the company instead.
        /// </summary>
        public static class CompanyMembers
        {
            public static string GetCompanyMembers(long companyId) => Base(companyId);

            public static string GetCompanyMembersForTable(long companyId) => $"{Base(companyId)}/table";

            public static string UpdateCompanyMember(long companyId, long membershipId) => BaseWithId(companyId, membershipId);

            public static string RemoveCompanyMember(long companyId, long membershipId) => BaseWithId(companyId, membershipId);

            /// <summary>
            /// Invites go to invited-users, while ResendInvite uses invited-members.
            /// ResendInvite(5, 9) gives companies/5/invited-members/9/resend.
            /// </summary>
            public static string InviteCompanyMember(long companyId) => $"{Companies.BaseWithId(companyId)}/invited-users";

            public static string ResendInvite(long companyId, long membershipId) =>
                $"{Companies.BaseWithId(companyId)}/invited-members/{membershipId}/resend";

            /// <summary>
            /// ApproveRequest adds an approve segment. DenyRequest is the bare request path, so
            /// DenyRequest(5, 9) gives companies/5/membership-requests/9.
            /// </summary>
            public static string ApproveRequest(long companyId, long membershipId) =>
                $"{Companies.BaseWithId(companyId)}/membership-requests/{membershipId}/approve";

            public static string DenyRequest(long companyId, long membershipId) =>
                $"{Companies.BaseWithId(companyId)}/membership-requests/{membershipId}";

            static string Base(long companyId) => $"{Companies.BaseWithId(companyId)}/members";

            static string BaseWithId(long companyId, long membershipId) => $"{Base(companyId)}/{membershipId}";
        }

        /// <summary>
        /// Contractor routes nest under companies/{id}/contractors, and BaseWithId adds the
        /// contractor id. UpdateStatus(5, 12) gives companies/5/contractors/12/status.
        /// </summary>
        public static class CompanyContractors
        {
            public static string CreateContractor(long companyId) => Base(companyId);

            public static string GetContractors(long companyId) => Base(companyId);

            /// <summary>
            /// searchTerm is passed to AddQueryParam with no condition, unlike the optional search
            /// text in Users.GetUserTaskSummaries.
            /// </summary>
            public static string SearchAvailableContractorCompanies(long companyId, string searchTerm, int maxItems) =>
                new UrlStringBuilder($"{Base(companyId)}/available")
                    .AddQueryParam("searchText", searchTerm)
                    .AddQueryParam("maxItems", maxItems)
                    .Build();

            public static string InviteContractor(long companyId) => $"{Base(companyId)}/invite";

            public static string AcceptContractorInvite(long companyId) => $"{Base(companyId)}/accept-invite";

            public static string GetContractor(long companyId, long contractorId) => BaseWithId(companyId, contractorId);

            public static string DeleteContractor(long companyId, long contractorId) => BaseWithId(companyId, contractorId);

            public static string UpdateStatus(long companyId, long contractorId) => $"{BaseWithId(companyId, contractorId)}/status";
            
            public static string GetDocuments(long companyId, long contractorId) => $"{BaseWithId(companyId, contractorId)}/documents";

            static string Base(long companyId) => $"{Companies.BaseWithId(companyId)}/contractors";

            static string BaseWithId(long companyId, long contractorId) => $"{Base(companyId)}/{contractorId}";
        }

        /// <summary>
        /// Company-wide risk routes under companies/{id}/risks. None of these routes put paging
        /// values in the URL.
        /// </summary>
        public static class CompanyRisks
        {
            public static string GetPaginatedRiskSummary(long companyId) => $"{Base(companyId)}/summary";

            public static string GetPaginatedDismissedRiskSummary(long companyId) => $"{Base(companyId)}/dismissed-summary";
            
            public static string GetAllPropertiesUserCanManageRisks(long companyId) => $"{Base(companyId)}/properties";

            public static string GetPropertiesForRiskCopy(long companyId) => $"{Base(companyId)}/copy-properties";

            static string Base(long companyId) => $"{Companies.BaseWithId(companyId)}/risks";

            /// <summary>
            /// Internal but not used by any route in this file; kept in the same shape as the
            /// other nested bases.
            /// </summary>
            internal static string BaseWithId(long companyId, long riskId) => $"{Base(companyId)}/{riskId}";
        }

        /// <summary>
        /// Invite answers address the membership directly, with no company in the path.
        /// AcceptInvite(9) gives memberships/9/accept.
        /// </summary>
        public static class Memberships
        {
            public static string AcceptInvite(long membershipId) => $"{BaseWithId(membershipId)}/accept";
            public static string DeclineInvite(long membershipId) => $"{BaseWithId(membershipId)}/decline";
            
            static string BaseWithId(long membershipId) => $"memberships/{membershipId}";
        }

        public static class Monitor
        {
            static string Base() => "monitor";

            /// <summary>
            /// The monitoring company id is the final path segment, so an id of 4 gives
            /// monitor/most-relevant-sharing-company/4.
            /// </summary>
            public static string GetMostRelevantSharingCompanyForMonitoringCompanyAndUser(long monitoringCompanyId) =>
                $"{Base()}/most-relevant-sharing-company/{monitoringCompanyId}";
            
            public static string GetAllMonitoringCompanies() =>
                $"{Base()}/companies/";
        }
        
        /// <summary>
        /// A single fixed route with no ids: movements/report-movement.
        /// </summary>
        public static class Movement
        {
            static string Base() => "movements";
            public static string ReportMovement() => $"{Base()}/report-movement";
        }
        
        /// <summary>
        /// Most property routes extend properties/{id}. GetProperty, UpdateProperty and
        /// GetPropertySummary prefix a literal companies/{companyId}, and GetManagedProperties is
        /// written entirely by hand. None of these use Companies.BaseWithId.
        /// </summary>
        public static class Properties
        {
            public static string CreateProperty() => Base();

            /// <summary>
            /// includeTimeZone has no default, unlike the flag on Companies.SearchCompanies, so
            /// every caller has to choose it.
            /// </summary>
            public static string SearchProperties(string searchText, int maxItems, bool includeTimeZone) =>
                new UrlStringBuilder($"{Base()}/search")
                    .AddQueryParam("searchText", searchText)
                    .AddQueryParam("maxItems", maxItems)
                    .AddQueryParam("includeTimeZone", includeTimeZone)
                    .Build();

            public static string GetManagedProperties(long companyId) => $"companies/{companyId}/properties/managed";

            /// <summary>
            /// onlyForCompanyId is a plain long that is always passed, so this route offers no way
            /// to leave it out.
            /// </summary>
            public static string GetManagedPropertyNames(long onlyForCompanyId) =>
                new UrlStringBuilder($"{Base()}/managed/names")
                    .AddQueryParam("onlyForCompanyId", onlyForCompanyId)
                    .Build();

            public static string GetPropertiesForContactCompanyMember(long companyId, long companyMembershipId) =>
                $"{Base()}/by-contact-company-member/{companyId}/{companyMembershipId}";

            public static string GetPropertiesVisitorSummaries(long companyId) =>
                new UrlStringBuilder($"{Base()}/visitor-summaries")
                    .AddQueryParam("companyId", companyId)
                    .Build();

            /// <summary>
            /// The count is sent under the key rowCount. The null-conditional operator turns a
            /// missing maxVisitStartUtc into a null string instead of throwing, and HasValue is the
            /// condition handed to AddQueryParamIf.
            /// </summary>
            public static string GetPropertyVisits(long propertyId, int count, DateTime? maxVisitStartUtc = null) =>
                new UrlStringBuilder($"{BaseWithId(propertyId)}/visits")
                    .AddQueryParam("rowCount", count)
                    .AddQueryParamIf("maxVisitStartUtc", maxVisitStartUtc?.ToString("O"), maxVisitStartUtc.HasValue)
                    .Build();

            public static string GetPropertyCurrentVisits(long propertyId) =>
                new UrlStringBuilder($"{BaseWithId(propertyId)}/current-visits")
                    .Build();

            /// <summary>
            /// lat and lng are passed as doubles, so how they are written as text is left to
            /// UrlStringBuilder.
            /// </summary>
            public static string GetPropertyTimeZone(double lat, double lng) =>
                new UrlStringBuilder($"{Base()}/timezone")
                    .AddQueryParam("lat", lat)
                    .AddQueryParam("lng", lng)
                    .Build();

            /// <summary>
            /// GetProperty(3, 7) gives companies/3/properties/7. UpdateProperty yields the
            /// identical string, while DeleteProperty drops the company prefix.
            /// </summary>
            public static string GetProperty(long companyId, long propertyId) => $"companies/{companyId}/{BaseWithId(propertyId)}";

            public static string UpdateProperty(long companyId, long propertyId) => $"companies/{companyId}/{BaseWithId(propertyId)}";

            public static string DeleteProperty(long propertyId) => $"{BaseWithId(propertyId)}";

            public static string GetPropertyTextSummary(long propertyId) => $"{BaseWithId(propertyId)}/text";

            public static string GetPropertySummary(long companyId, long propertyId) => $"companies/{companyId}/{BaseWithId(propertyId)}/summary";

            public static string GetPropertyBoundary(long propertyId) => $"{BaseWithId(propertyId)}/boundary";

            public static string GetCheckInQr(long propertyId) => $"{BaseWithId(propertyId)}/qr";

            public static string GetPropertyIncidents(long propertyId) => $"{BaseWithId(propertyId)}/incidents";
            
            public static string GetPropertyIncidentsArchive(long propertyId) => $"{BaseWithId(propertyId)}/incidents/archive";

            public static string GetKioskSettings(long propertyId) => $"{BaseWithId(propertyId)}/kiosk-settings";

            public static string GetEmergencyPlan(long propertyId) => $"{BaseWithId(propertyId)}/emergency-plan";

            public static string UpdateEmergencyPlan(long propertyId) => $"{BaseWithId(propertyId)}/emergency-plan";

            /// <summary>
            /// filename is inserted verbatim as the final segment, so the caller must supply it
            /// ready for a URL path.
            /// </summary>
            public static string GetEmergencyPlanFile(long propertyId, string filename) =>
                $"{BaseWithId(propertyId)}/emergency-plan-file/{filename}";

            public static string GetManagingCompanies(long propertyId) => $"{BaseWithId(propertyId)}/managing-companies";

            /// <summary>
            /// Takes the property first and the company second. Both are long, so swapped arguments
            /// still compile but address the wrong entities.
            /// </summary>
            public static string RemoveManagingCompany(long propertyId, long companyId) =>
                $"{BaseWithId(propertyId)}/managing-companies/{companyId}";

            /// <summary>
            /// SharePropertyWithCompany(7, 3) gives properties/7/shared/companies/3.
            /// </summary>
            public static string SharePropertyWithCompany(long propertyId, long companyId) =>
                $"{BaseWithId(propertyId)}/shared/companies/{companyId}";
            
            /// <summary>
            /// The property id comes first and the user id forms the final segment.
            /// </summary>
            public static string SendCheckInReminder(long propertyId, long userId) =>
                $"{BaseWithId(propertyId)}/send-check-in-reminder/{userId}";

            public static string UpdateCheckInLinkEnabled(long propertyId) => $"{BaseWithId(propertyId)}/settings/check-in-link";

            public static string UpdateNotifyHostEnabled(long propertyId) => $"{BaseWithId(propertyId)}/settings/notify-host";

            public static string PropertyGeneralInfo(long propertyId) => $"{BaseWithId(propertyId)}/general-info";

            /// <summary>
            /// Unlike the other delete routes, the id here travels as the generalInfoId query value
            /// after a general-info part, not as a path segment of its own.
            /// </summary>
            public static string DeletePropertyGeneralInfo(long propertyId, long generalInfoId) =>
                new UrlStringBuilder(BaseWithId(propertyId))
                    .AddPart("general-info")
                    .AddQueryParam("generalInfoId", generalInfoId)
                    .Build();

            static string Base() => "properties";

            /// <summary>
            /// Internal so that the property jobs, locations, risks, risk reports, rules, questions
            /// and check-in classes can nest under it. BaseWithId(7) gives properties/7.
            /// </summary>
            internal static string BaseWithId(long propertyId) => $"{Base()}/{propertyId}";
        }

        /// <summary>
        /// Public groups come from property-download/groups. The visited-properties variant writes
        /// its own companies/{id}/property-download prefix rather than using Base or
        /// Companies.BaseWithId.
        /// </summary>
        public static class PropertyDownload
        {
            public static string GetPublicPropertyDownloadGroups(string countryCode) =>
                new UrlStringBuilder($"{Base()}/groups")
                    .AddQueryParam("countryCode", countryCode)
                    .Build();

            public static string GetLocationSummaries() => $"{Base()}/summaries";
            
            public static string GetCheckInDetails() => $"{Base()}/check-in-details";
            
            static string Base() => "property-download";

            public static string GetVisitedPropertiesDownloadGroups(long companyId, string countryCode) =>
                new UrlStringBuilder($"companies/{companyId}/property-download/groups")
                    .AddQueryParam("countryCode", countryCode)
                    .Build();
        }

        public static class Jobs
        {
            public static string GetJobMasterList() => Base();

            static string Base() => "jobs";
        }

        /// <summary>
        /// The Get/Update pair and the two copy routes each share one string.
        /// GetPropertiesForCopy(7) and CopyToProperties(7) both give properties/7/jobs/copy.
        /// </summary>
        public static class PropertyJobs
        {
            public static string GetPropertyJobs(long propertyId) => Base(propertyId);

            public static string UpdatePropertyJobs(long propertyId) => Base(propertyId);

            public static string GetPropertiesForCopy(long propertyId) => $"{Base(propertyId)}/copy";

            public static string CopyToProperties(long propertyId) => $"{Base(propertyId)}/copy";

            static string Base(long propertyId) => $"{Properties.BaseWithId(propertyId)}/jobs";
        }

        /// <summary>
        /// Get, update and delete for one location share a single path. For property 7 and location
        /// 2 that path is properties/7/locations/2.
        /// </summary>
        public static class PropertyLocationsOfInterest
        {
            public static string GetLocations(long propertyId) => Base(propertyId);
            public static string CreateLocation(long propertyId) => Base(propertyId);
            public static string GetLocation(long propertyId, long locationId) => BaseWithId(propertyId, locationId);
            public static string UpdateLocation(long propertyId, long locationId) => BaseWithId(propertyId, locationId);
            public static string DeleteLocation(long propertyId, long locationId) => BaseWithId(propertyId, locationId);

            static string Base(long propertyId) => $"{Properties.BaseWithId(propertyId)}/locations";

            static string BaseWithId(long propertyId, long locationId) => $"{Base(propertyId)}/{locationId}";
        }

        /// <summary>
        /// Risks are created and listed under properties/{id}/risks. UpdateRisk instead addresses
        /// risks/{id} directly, the same shape as Risks.BaseWithId.
        /// </summary>
        public static class PropertyRisks
        {
            public static string CreatePublicRisk(long propertyId) => Base(propertyId);

            /// <summary>
            /// Joins the two shared bases: CreateInternalRisk(3, 7) gives
            /// companies/3/properties/7/risks, whereas CreatePublicRisk(7) gives
            /// properties/7/risks.
            /// </summary>
            public static string CreateInternalRisk(long companyId, long propertyId) =>
                $"{Companies.BaseWithId(companyId)}/{Base(propertyId)}";

            /// <summary>
            /// skip defaults to 0 and take to null. Both go to AddQueryParam, and the possibly null
            /// status sequence goes to AddQueryParamList under one key, so UrlStringBuilder decides
            /// what a null take or status produces.
            /// </summary>
            public static string GetRisks(long propertyId, int skip = 0, int? take = null, IEnumerable<RiskMitigationState> status = null) =>
                new UrlStringBuilder(Base(propertyId))
                    .AddQueryParam("skip", skip)
                    .AddQueryParam("take", take)
                    .AddQueryParamList("status", status)
                    .Build();

            public static string UpdateRisk(long riskId) => $"risks/{riskId}";

            public static string CopyRiskToProperties(long propertyId, long riskId) => $"{BaseWithId(propertyId, riskId)}/copy";

            public static string UnlinkRiskManagementTask(long propertyId, long riskId, long taskId) =>
                $"{BaseWithId(propertyId, riskId)}/management-tasks/{taskId}";

            public static string CreateRiskRecord(long propertyId) => $"{Base(propertyId)}/record";

            static string Base(long propertyId) => $"{Properties.BaseWithId(propertyId)}/risks";

            static string BaseWithId(long propertyId, long riskId) => $"{Base(propertyId)}/{riskId}";
        }

        /// <summary>
        /// Risk report routes under properties/{id}/risk-reports. GetRiskReport and BaseWithId
        /// build the same id path, and RestoreRiskRecord adds restore to it.
        /// </summary>
        public static class PropertyRiskReports
        {
            /// <summary>
            /// status defaults to RiskReportStatus.Pending, so a caller that omits it still sends
            /// Pending.
            /// </summary>
            public static string GetRiskReports(long propertyId, int skip = 0, int? take = null, RiskReportStatus status = RiskReportStatus.Pending) =>
                new UrlStringBuilder(Base(propertyId))
                    .AddQueryParam("skip", skip)
                    .AddQueryParam("take", take)
                    .AddQueryParam("status", status)
                    .Build();

            public static string GetRiskReport(long propertyId, long riskReportId) => $"{Base(propertyId)}/{riskReportId}";

            public static string RestoreRiskRecord(long propertyId, long riskRecordId) => $"{BaseWithId(propertyId, riskRecordId)}/restore";

            static string Base(long propertyId) => $"{Properties.BaseWithId(propertyId)}/risk-reports";

            static string BaseWithId(long propertyId, long riskRecordId) => $"{Base(propertyId)}/{riskRecordId}";
        }
        
        /// <summary>
        /// Follows the same pattern as PropertyJobs: Get/Update share the rules path, and both copy
        /// routes share properties/{id}/rules/copy.
        /// </summary>
        public static class PropertyRules
        {
            public static string GetRules(long propertyId) => Base(propertyId);

            public static string UpdateRules(long propertyId) => Base(propertyId);

            public static string GetPropertiesForRulesCopy(long propertyId) => $"{Base(propertyId)}/copy";

            public static string CopyRulesToProperties(long propertyId) => $"{Base(propertyId)}/copy";

            /// <summary>
            /// filename is inserted as is after file/, in the same way as the emergency-plan file
            /// route.
            /// </summary>
            public static string GetPropertyRulesFile(long propertyId, string filename) => $"{Base(propertyId)}/file/{filename}";
            
            static string Base(long propertyId) => $"{Properties.BaseWithId(propertyId)}/rules";
        }
        
        /// <summary>
        /// Question routes mirror the rules routes: each Get/Update pair and each copy pair
        /// resolves to one string.
        /// </summary>
        public static class PropertyQuestions
        {
            public static string GetQuestions(long propertyId) => Base(propertyId);

            public static string UpdateQuestions(long propertyId) => Base(propertyId);

            public static string GetPropertiesForQuestionsCopy(long propertyId) => $"{Base(propertyId)}/copy";

            public static string CopyQuestionsToProperties(long propertyId) => $"{Base(propertyId)}/copy";
            
            static string Base(long propertyId) => $"{Properties.BaseWithId(propertyId)}/questions";
        }
        
        /// <summary>
        /// Has no Base helper. Every route except GetPropertyContact starts from
        /// Properties.BaseWithId, and CheckIn and GetCheckInInfo return the same
        /// properties/{id}/check-in string.
        /// </summary>
        public static class PropertyCheckIn
        {
            public static string CheckIn(long propertyId) => $"{Properties.BaseWithId(propertyId)}/check-in";
            
            /// <summary>
            /// visitingUserId travels as a query value after the check-in-reminder part.
            /// CheckOutVisitor follows the same pattern.
            /// </summary>
            public static string CheckInReminder(long propertyId, long visitingUserId) =>
                new UrlStringBuilder(Properties.BaseWithId(propertyId))
                    .AddPart("check-in-reminder")
                    .AddQueryParam("visitingUserId", visitingUserId)
                    .Build();
                    
            public static string CheckOut(long propertyId) => $"{Properties.BaseWithId(propertyId)}/check-out";
            
            public static string CheckOutVisitor(long propertyId, long visitingUserId) =>
                new UrlStringBuilder(Properties.BaseWithId(propertyId))
                    .AddPart("check-out-visitor")
                    .AddQueryParam("visitingUserId", visitingUserId)
                    .Build();

            public static string Enter(long propertyId) => $"{Properties.BaseWithId(propertyId)}/enter";
            
            public static string Exit(long propertyId) => $"{Properties.BaseWithId(propertyId)}/exit";

            public static string GetCheckInInfo(long propertyId) => $"{Properties.BaseWithId(propertyId)}/check-in";
            
            public static string EtdUpdate(long propertyId) => $"{Properties.BaseWithId(propertyId)}/etd-update";
            
            /// <summary>
            /// Chains both shared bases: GetPropertyContact(3, 7) gives
            /// companies/3/properties/7/contact.
            /// </summary>
            public static string GetPropertyContact(long companyId, long propertyId) => $"{Companies.BaseWithId(companyId)}/{Properties.BaseWithId(propertyId)}/contact";
        }

        /// <summary>
        /// Update and delete share companies/{companyId}/property-groups/{groupId}.
        /// Companies.GetPropertyGroups builds the same list path as Base, separately.
        /// </summary>
        public static class PropertyGroups
        {
            public static string CreateGroup(long companyId) => Base(companyId);

            public static string UpdateGroup(long companyId, long groupId) => BaseWithId(companyId, groupId);

            public static string DeleteGroup(long companyId, long groupId) => BaseWithId(companyId, groupId);

            public static string GetGroupProperties(long companyId, long groupId) => $"{BaseWithId(companyId, groupId)}/properties";

            static string Base(long companyId) => $"{Companies.BaseWithId(companyId)}/property-groups";

            static string BaseWithId(long companyId, long groupId) => $"{Base(companyId)}/{groupId}";
        }

        public static class Incidents
        {
            public static string CreateIncident() => Base();

            public static string GetIncident(long incidentId) => BaseWithId(incidentId);

            /// <summary>
            /// skip and take are path segments rather than query values. With the defaults,
            /// GetIncidentAudits(8) gives incidents/8/audits/0/20.
            /// </summary>
            public static string GetIncidentAudits(long incidentId, int skip = 0, int take = 20) =>
                $"{BaseWithId(incidentId)}/audits/{skip}/{take}";

            public static string UpdateIncident(long incidentId) => BaseWithId(incidentId);
            
            /// <summary>
            /// Produces the same incidents/{id}/manager-candidates string as GetManagerCandidates
            /// further down. GetManagerCandidatesForNew uses no id.
            /// </summary>
            public static string GetManagerCandidatesForExisting(long incidentId) => $"{BaseWithId(incidentId)}/manager-candidates";

            public static string GetManagerCandidatesForNew() => $"{Base()}/manager-candidates";
            
            public static string UpdateIncidentStatus(long incidentId) => $"{BaseWithId(incidentId)}/status";

            public static string GetManagerCandidates(long incidentId) => $"{BaseWithId(incidentId)}/manager-candidates";

            public static string SetManager(long incidentId) => $"{BaseWithId(incidentId)}/set-manager";

            /// <summary>
            /// path is appended after files/ as is, so the caller supplies it already in URL form.
            /// </summary>
            public static string GetIncidentFile(long incidentId, string path) => $"{BaseWithId(incidentId)}/files/{path}";

            public static string ArchiveIncident(long incidentId) => $"{BaseWithId(incidentId)}/archive";

            public static string UnarchiveIncident(long incidentId) => $"{BaseWithId(incidentId)}/unarchive";
            
            static string Base() => "incidents";

            static string BaseWithId(long incidentId) => $"{Base()}/{incidentId}";
        }

        /// <summary>
        /// Single-risk routes under risks/{id}. The nullable context enabled below applies to the
        /// rest of the file.
        /// </summary>
        public static class Risks
        {
            static string Base() => "risks";

            static string BaseWithId(long riskId) => $"{Base()}/{riskId}";

            #nullable enable
            public static string GetRisk(long riskId) => BaseWithId(riskId) ?? "";

            public static string GetRiskTemplates() => $"{Base()}/templates";

            public static string GetRiskFile(long riskId, string path) => $"{BaseWithId(riskId)}/files/{path}";
            
            public static string Delete(long riskId) => BaseWithId(riskId) ?? "";

            public static string UpdateStatus(long riskId) => $"{BaseWithId(riskId)}/status";
        }
        
        public static class Countries
        {
            public static string GetCountries() => Base();

            static string Base() => "countries";
        }

        public static class ClaimableProperties
        {
            public static string GetClaimableProperties() => Base();

            public static string ClaimProperties() => $"{Base()}/claim";
            
            public static string AnyClaimableProperties() => $"{Base()}/any";

            static string Base() => "claimable-properties";
        }
        
        /// <summary>
        /// Mixes id routes with placeholder routes. The WithServerIdPlaceholder methods put
        /// ApiConstants.EntityServerIdPlaceholder where the task id would go, so their output
        /// carries that constant instead of a number.
        /// </summary>
        public static class Tasks
        {
            static string Base() => "tasks";

            static string BaseWithId(long taskId) => $"{Base()}/{taskId}";

            public static string CreateTask() => Base();
            
            /// <summary>
            /// SearchTasks uses search-new, while SearchTasksOld keeps search. The Obsolete
            /// attribute marks the old route without turning calls to it into errors.
            /// </summary>
            public static string SearchTasks() => $"{Base()}/search-new";
            
            [Obsolete("Use SearchTasks() instead.")]
            public static string SearchTasksOld() => $"{Base()}/search";
            
            /// <summary>
            /// Writes the properties prefix literally instead of using Properties.BaseWithId, so it
            /// will not follow a change to that base.
            /// </summary>
            public static string PropertyTasks(long propertyId) => $"properties/{propertyId}/tasks";

            public static string GetFilterOptions() => $"{Base()}/filter-options";
            
            public static string AvailableAssignees() => $"{Base()}/available-assignees";

            public static string GetTask(long taskId) => BaseWithId(taskId);

            public static string UpdateTask(long taskId) => BaseWithId(taskId);
            
            public static string UpdateTaskWithServerIdPlaceholder() => BaseWithServerIdPlaceHolder;

            public static string DeleteTask(long taskId) => BaseWithId(taskId);
            
            public static string DeleteTaskWithServerIdPlaceholder() => BaseWithServerIdPlaceHolder;
            
            public static string UpdateTaskStatus(long taskId) => $"{BaseWithId(taskId)}/status";
            
            public static string UpdateTaskStatusWithServerIdPlaceholder() => $"{BaseWithServerIdPlaceHolder}/status";
            
            public static string AvailableAssigneesForTask(long taskId) => $"{BaseWithId(taskId)}/available-assignees";
            
            public static string GetTaskFile(long taskId, string path) => $"{BaseWithId(taskId)}/files/{path}";
            
            public static string UnlinkSubtask(long taskId, long subtaskId) => $"{BaseWithId(taskId)}/subtasks/{subtaskId}";
            
            /// <summary>
            /// Sits outside the tasks prefix and carries the auth code as the last path segment.
            /// Task 4 with a code c gives shared-tasks/4/c.
            /// </summary>
            public static string GetSharedTask(long taskId, string authCode) => $"shared-tasks/{taskId}/{authCode}";
            
            /// <summary>
            /// An expression-bodied property that is re-evaluated on every access. It gives tasks/
            /// followed by the placeholder constant.
            /// </summary>
            static string BaseWithServerIdPlaceHolder => $"{Base()}/{ApiConstants.EntityServerIdPlaceholder}";
        }
        
        /// <summary>
        /// Template routes under task-templates, where get, update and delete share one id path.
        /// </summary>
        public static class TaskTemplates
        {
            public static string CreateTaskTemplate() => Base();

            public static string GetTaskTemplates() => Base();

            /// <summary>
            /// Uses a literal company prefix in the singular rather than Companies.BaseWithId.
            /// Company 5 gives company/5/task-templates.
            /// </summary>
            public static string GetTaskTemplatesForCompany(long companyId) => $"company/{companyId}/task-templates";

            public static string GetTaskTemplate(long templateId) => BaseWithId(templateId);

            public static string UpdateTaskTemplate(long templateId) => BaseWithId(templateId);

            public static string DeleteTaskTemplate(long templateId) => BaseWithId(templateId);

            static string Base() => "task-templates";

            static string BaseWithId(long templateId) => $"{Base()}/{templateId}";
        }

        public static class SystemStatus
        {
            /// <summary>
            /// Casts the enum to int, so the numeric value goes into the path rather than the
            /// member name. A device type whose value is 2 gives
            /// system-status/2/minimum-supported-app-version.
            /// </summary>
            public static string MinimumVersion(DeviceType deviceType) => $"{Base()}/{(int)deviceType}/minimum-supported-app-version";
            static string Base() => "system-status";
        }
    }
}
