/*
 * Defines string constants in three nested static classes. Events holds event names written as
 * title-case phrases with spaces. MapFilterTypes holds four lowercase filter words. Properties
 * holds keys, mostly in lowercase snake_case. Callers refer to them as SegmentConstants.Events.X
 * or SegmentConstants.Properties.Y, so every place that uses the same event or key gets one
 * spelling. Because these are const, C# copies each value into every assembly that uses it at
 * compile time, so a changed value reaches a consuming assembly only when that assembly is
 * rebuilt. Callers get the string value, not the member name, so where the two differ the value is
 * what counts.
 */
namespace BriroBex.Portable.Common.Constants
{
    public static class SegmentConstants
    {
        /// <summary>
        /// Each value is used exactly as written, including its capitals, hyphens and parentheses.
        /// Any ordinal comparison against a stored or received name therefore breaks if one
        /// character changes.
        /// </summary>
        public static class Events
        {
            public const string PropertyAdded = "Property Added";
            public const string PropertyUpdated = "Property Updated";
            public const string PropertyDeleted = "Property Deleted";
            public const string PublicPropertyCreated = "Public Property Created";
            public const string AccountConfirmed = "Account Confirmed";
            public const string CompanyAdded = "Company Added";
            public const string CompanyAdminAdded = "Company Admin Added";
            public const string CompanyAdminRemoved = "Company Admin Removed";
            public const string CompanyUserAdded = "Company User Added";
            public const string CompanyMemberInvited = "Company Member Invited";
            public const string ActiveCompanyChanged = "Active Company Changed";
            public const string EmergencyPlanCreated = "Emergency Plan Created";
            /// <summary>
            /// This is a separate string from LoginStarted and LoginCompleted below. The three
            /// values differ, so they stay three distinct names.
            /// </summary>
            public const string BriroBexLogon = "BriroBex Logon";
            public const string LoginStarted = "Login Started";
            public const string LoginCompleted = "Login Completed";
            /// <summary>
            /// Check-in and Check-out are written with a hyphen and a lowercase second word. The
            /// same form is used by the check-in alert, question and timing names further down.
            /// </summary>
            public const string PropertyCheckIn = "Property Check-in";
            public const string PropertyCheckOut = "Property Check-out";
            public const string PropertyQrDownloaded = "Property QR Downloaded";
            /// <summary>
            /// The member name is VisitCreated, but the value includes the word Property: "Property
            /// Visit Created".
            /// </summary>
            public const string VisitCreated = "Property Visit Created";
            public const string RiskAdded = "Risk Added";
            public const string RiskEliminated = "Risk Eliminated";
            public const string RiskReported = "Risk Reported";
            public const string IncidentReported = "Incident Reported";
            public const string IncidentFileAdded = "Incident File Added";
            public const string IncidentArchived = "Incident Archived";
            public const string IncidentUnarchived = "Incident Unarchived";
            /// <summary>
            /// There are separate text and email names for a created alert, plus a third name for
            /// the case where no alert was created.
            /// </summary>
            public const string CheckInTextAlertCreated = "Check-in Text Alert Created";
            public const string CheckInEmailAlertCreated = "Check-in Email Alert Created";
            public const string CheckInAlertNotCreated = "Check-in Alert Not Created";
            public const string ChatMessageSent = "Chat Message Sent";
            /// <summary>
            /// The value contains a dash and parentheses and is used exactly as written, with no
            /// shorter form.
            /// </summary>
            public const string UserConversion = "Account Created - (Converted From PreUser)";
            public const string UserProfileImageUpdated = "User Profile Image Updated";
            public const string PropertyConversion = "Property Converted From Bulk Upload";
            /// <summary>
            /// The member is LockedPageVisited, but the value is the generic "Page Visited".
            /// Nothing in the string itself marks the page as locked.
            /// </summary>
            public const string LockedPageVisited = "Page Visited";
            public const string AppInstall = "App Installed";
            public const string AddAnotherPropertyTapped = "Add Another Property Tapped";
            public const string MapFilterOpened = "Map Filter Opened";
            public const string MapFilterClosed = "Map Filter Closed";
            public const string PushNotificationResponse = "Push Notification Response";
            /// <summary>
            /// This value spells Check-In with a capital I, unlike the Check-in values above.
            /// Ordinal string comparison treats the two spellings as different names.
            /// </summary>
            public const string CheckInLinkShared = "Check-In Link Shared";
            public const string TaskLinkShared = "Task Link Shared";
            public const string AppInviteShared = "App Invite Shared";
            public const string TaskCreated = "Task Created";
            /// <summary>
            /// The status and assignee changes are two separate names. A caller that changes both
            /// would need to use each one.
            /// </summary>
            public const string TaskChangedStatus = "Task Changed Status";
            public const string TaskAssigneesChanged = "Task Assignees Changed";
            public const string TasksReportDownloaded = "Tasks Report Downloaded";
            public const string ActionConvertedToTask = "Action Converted To Task";
            public const string ActionAdded = "Action Added";
            public const string TaskFileAdded = "Task File Added";
            public const string RiskFileAdded = "Risk File Added";
            /// <summary>
            /// Like AddContractor and Switch Properties Paid Status, this value is worded as an
            /// action rather than in the past tense used by most other names.
            /// </summary>
            public const string OpenAppLink = "Open App Link";
            public const string InviteFollowed = "Invite Followed";
            /// <summary>
            /// The value, "Unwanted Check-in Answer Summary Tapped", is longer than the member name
            /// and uses "Answer" in the singular.
            /// </summary>
            public const string UnwantedCheckInAnswersTapped = "Unwanted Check-in Answer Summary Tapped";
            public const string PropertyReportDownloaded = "Property Report Downloaded";
            /// <summary>
            /// The member is CheckInQuestionAnswer, but the value uses the plural and past tense:
            /// "Check-in Questions Answered".
            /// </summary>
            public const string CheckInQuestionAnswer = "Check-in Questions Answered";
            public const string CheckInQuestionsSet = "Check-in Questions Set";
            public const string DocumentCreated = "Document Created";
            public const string DocumentVerified = "Document Verified";
            public const string VisitorInducted = "Visitor Inducted";
            public const string CheckInTimed = "Check-in Timed";
            public const string UserRegistered = "User Registered";
            /// <summary>
            /// The member names end in ForProperty, but the values read "Visitors List Overview"
            /// and "Visitors Details for Property".
            /// </summary>
            public const string VisitorsOverviewForProperty = "Visitors List Overview";
            public const string VisitorDetailsForProperty = "Visitors Details for Property";
            public const string OsiPropertiesUploaded = "Osi Properties Uploaded";
            public const string MonitoringOptedIn = "Monitoring Opted In";
            public const string MonitoringOptedOut = "Monitoring Opted Out";
            public const string MonitoredPropertyConnectionRemoved = "Monitored Property Connection Removed";
            public const string MovementReportPopupResponse = "Movement Report Popup Response";
            public const string MovementRecorded = "Movement Recorded";
            public const string SuggestedPropertyRejected = "Suggested Property Rejected";
            public const string SuggestedPropertyLinked = "Suggested Property Linked";
            /// <summary>
            /// This value writes OSI in capitals, while OsiPropertiesUploaded above writes Osi.
            /// Case-sensitive matching keeps them distinct.
            /// </summary>
            public const string OsiInvite = "OSI Contacts Invited";
            public const string CompanyLogoChanged = "Company Logo Changed";
            public const string CompanyAvatarChanged = "Company Avatar Changed";
            public const string CompanyDocumentCreated = "Company Document Created";
            public const string LocationOfInterestCreated = "Location of Interest Created";
            public const string LocationOfInterestUpdated = "Location of Interest Updated";
            public const string LocationOfInterestDeleted = "Location of Interest Deleted";
            /// <summary>
            /// These four values cover company properties and their trial. Starting and ending a
            /// trial are separate names.
            /// </summary>
            public const string CompanyPropertiesSelfServe = "Company Properties Self Serve";
            public const string SwitchPropertiesPaidStatus = "Switch Properties Paid Status";
            public const string CompanyPropertiesTrial = "Company Properties Trial";
            public const string CompanyPropertiesTrialEnded = "Company Properties Trial Ended";

            public const string AddContractor = "Add Contractor";
            public const string InvitedCompanyViewedClaim = "Invited Company Viewed Claim";

            /// <summary>
            /// These values are "Registration Started" and "Registration Completed", without
            /// "User". They are distinct from UserRegistered ("User Registered") above, so there
            /// are three separate registration-related names.
            /// </summary>
            public const string UserRegistrationStarted = "Registration Started";
            public const string UserRegistrationCompleted = "Registration Completed";
        }

        /// <summary>
        /// These are single lowercase words kept apart from event names and keys. Two of them, task
        /// and risk, are the lowercase forms of the ActionType member names Task and Risk.
        /// </summary>
        public static class MapFilterTypes
        {
            public const string Task = "task";
            public const string Risk = "risk";
            public const string Shape = "shape";
            public const string Line = "line";
        }

        /// <summary>
        /// Most values here are lowercase snake_case. The exceptions noted below keep their odd
        /// casing or form and must be used exactly as written.
        /// </summary>
        public static class Properties
        {
            public const string SelectedCompanySize = "selected_company_size";
            public const string ClientType = "client_type";
            public const string Ghosting = "ghosting";
            /// <summary>
            /// The value is the bare word enabled, with no check-in or reminder prefix. Only its
            /// pairing with change_source and the setting-changed name places it in context.
            /// </summary>
            public const string CheckInRemindersEnabled = "enabled";
            public const string CheckInRemindersChangeSource = "change_source";
            /// <summary>
            /// Unlike the keys around it, this value is a title-case phrase with spaces, in the
            /// same form as the names in Events.
            /// </summary>
            public const string CheckInRemindersSettingChanged = "Check-in Reminders Setting Changed";
            public const string UserHasCheckInRemindersEnabled = "check_in_reminders_enabled";
            /// <summary>
            /// These five members start with AutoArrival, but their values start with device_. Only
            /// the last two values mention high accuracy, one for the setting and one for the
            /// enabled state.
            /// </summary>
            public const string AutoArrivalLocationAlwaysPermissionGranted = "device_location_always_permission_granted";
            public const string AutoArrivalLocationEnabled = "device_location_enabled";
            public const string AutoArrivalSettingEnabled = "device_auto_arrival_setting_enabled";
            public const string AutoArrivalHighAccuracySettingEnabled = "device_auto_arrival_high_accuracy_setting_enabled";
            public const string AutoArrivalHighAccuracyEnabled = "device_auto_arrival_high_accuracy_enabled";
            public const string FirstName = "first_name";
            public const string LastName = "last_name";
            public const string Name = "name";
            public const string Email = "email";
            public const string Phone = "phone";
            public const string CountryCode = "country_code";
            /// <summary>
            /// The company ids come in several forms: company_id, owning_company_id and
            /// reporters_company_id here, plus referring, sharing, monitoring, created-by,
            /// created-for and new-active variants further down. Each is its own key.
            /// </summary>
            public const string CompanyId = "company_id";
            public const string CompanyName = "company_name";
            public const string AccountType = "account_type";
            public const string PropertyTypes = "property_types";
            public const string SubscriptionStarted = "subscription_started";
            public const string PropertyIsPaidFor = "property_is_paid_for";
            public const string OwningCompanyId = "owning_company_id";
            public const string ReportersCompanyId = "reporters_company_id";
            public const string GeoFenceSource = "geo_fence_source";
            public const string PropertyAdminIds = "property_admin_ids";
            public const string PropertyName = "property_name";
            public const string PropertyAddress = "property_address";
            public const string PropertyVisibility = "property_visibility";
            /// <summary>
            /// The singular property_id is a different key from property_ids, linked_property_id
            /// and action_property_id below.
            /// </summary>
            public const string PropertyId = "property_id";
            public const string ShowTypes = "show_types";
            public const string Location = "location";
            public const string Address = "address";
            /// <summary>
            /// The value is camelCase with no underscore, latLong, unlike the snake_case keys
            /// around it.
            /// </summary>
            public const string LatLong = "latLong";
            public const string Subscription = "subscription";
            public const string OnboardingCompleted = "onboarding_completed";
            public const string Referral = "referral";
            public const string GroupCount = "group_count";

            /// <summary>
            /// Singular and plural forms are distinct keys: incident_type and incident_types. The
            /// same pattern holds for injury_type and injury_types and for the
            /// incident_location_on_body pair.
            /// </summary>
            public const string IncidentTypeKey = "incident_type";
            public const string IncidentTypesKey = "incident_types";
            public const string IncidentTypeDescription = "incident_type_description";
            public const string InjuryType = "injury_type";
            public const string InjuryTypes = "injury_types";
            public const string InjuryTypeDescription = "injury_type_description";
            public const string IncidentId = "incident_id";
            /// <summary>
            /// Injury, vehicle damage and equipment damage each have their own severity key, and
            /// seriousness is yet another key.
            /// </summary>
            public const string InjurySeverity = "injury_severity";
            public const string InjurySeverityDescription = "injury_severity_description";
            public const string VehicleDamageSeverity = "vehicle_damage_severity";
            public const string EquipmentDamageSeverity = "equipment_damage_severity";
            public const string Seriousness = "seriousness";
            public const string IncidentLocationOnProperty = "incident_location_on_property";
            public const string IncidentLocationOnBody = "incident_location_on_body";
            public const string IncidentLocationsOnBody = "incident_locations_on_body";
            public const string IncidentNewLinkedTasksCount = "incident_new_linked_tasks_count";
            public const string IncidentTitle = "incident_title";
            /// <summary>
            /// The member is named IsNotifiableEvent, but the key is only notifiable.
            /// </summary>
            public const string IsNotifiableEvent = "notifiable";
            public const string Description = "description";
            public const string InvestigationNotes = "investigation_notes";
            public const string RiskCategory = "risk_category";
            public const string RiskSummary = "risk_summary";
            public const string RiskDescription = "risk_description";
            public const string RiskId = "risk_id";
            public const string RiskReportId = "risk_report_id";
            /// <summary>
            /// This key and the trial and device-activation keys below put utc in the value itself.
            /// </summary>
            public const string CreatedAtUtc = "created_at_utc";
            public const string AffectedPersonName = "affected_person_name";
            public const string CheckInTime = "check_in_time";
            public const string EtdTime = "etd_time";
            public const string Reason = "reason";
            public const string RegistrationSource = "registration_source";
            public const string EdmCampaignId = "edm_campaign_id";
            public const string ReferringCompanyId = "referring_company_id";
            public const string ReferringCompanyName = "referring_company_name";
            public const string ReferringUserId = "referring_user_id";
            public const string ReferredEmail = "referred_email";
            public const string Purpose = "purpose";
            public const string SelectedJob = "selected_job";
            /// <summary>
            /// The key, num_additional_visitors_checked_in, is worded differently from the member
            /// name and starts with num_, like num_tasks and num_emails.
            /// </summary>
            public const string OtherVisitorsCheckedIn = "num_additional_visitors_checked_in";
            public const string ContactName = "contact_name";
            public const string ContactPhoneNumber = "contact_phone_number";
            public const string ContactEmail = "contact_email";
            public const string PageName = "page_name";
            public const string TeamLocatorEnabled = "team_locator_enabled";
            public const string EventSource = "event_source";
            public const string EventPromptedBy = "event_prompted_by";
            public const string CheckedOutBy = "checked_out_by";
            /// <summary>
            /// The device keys start with device_, except installed_with_app_build, which has no
            /// prefix.
            /// </summary>
            public const string DeviceType = "device_type";
            public const string CreatedBy = "created_by";
            public const string DeviceId = "device_id";
            public const string DeviceHardwareVersion = "device_hardware_version";
            public const string DeviceActivatedUtc = "device_activated_utc";
            public const string DeviceFirmwareVersion = "device_firmware_version";
            public const string DeviceManufacturer = "device_manufacturer";
            public const string DeviceInstalledWithAppBuild = "installed_with_app_build";
            /// <summary>
            /// Both invited-member values drop the member prefix: invited_email and is_full_user.
            /// </summary>
            public const string InvitedMemberEmail = "invited_email";
            public const string InvitedMemberIsFullUser = "is_full_user";
            /// <summary>
            /// The member is AppHomeTab, but the key is current_tab.
            /// </summary>
            public const string AppHomeTab = "current_tab";
            public const string PushNotificationType = "push_notification_type";
            public const string PushNotificationAction = "push_notification_action";
            /// <summary>
            /// Among the task keys only task_id carries a task prefix. assignee, has_location,
            /// visibility and title are bare words that other events could use with a different
            /// meaning.
            /// </summary>
            public const string TaskAssignee = "assignee";
            public const string TaskHasLocation = "has_location";
            public const string ImageCount = "image_count";
            public const string TaskVisibility = "visibility";
            public const string TaskTitle = "title";
            public const string TaskId = "task_id";
            /// <summary>
            /// The old status uses previous_status, while the old assignees use old_assignees. The
            /// two before-values do not share a prefix, though both after-values start with new_.
            /// </summary>
            public const string TaskOldStatus = "previous_status";
            public const string TaskNewStatus = "new_status";
            public const string TaskOldAssignees = "old_assignees";
            public const string TaskNewAssignees = "new_assignees";
            public const string NumOfTasksInReport = "num_tasks";
            public const string IsActionChecked = "is_checked";
            /// <summary>
            /// TaskConversionActionType and ActionType both hold action_type. Either member writes
            /// the same key, so one event cannot carry the two as separate entries under different
            /// keys.
            /// </summary>
            public const string TaskConversionActionType = "action_type";
            public const string ActionType = "action_type";
            public const string ActionId = "action_id";
            public const string ActionName = "action_name";
            /// <summary>
            /// The value is the bare parent_id, with no action prefix, unlike the action_id and
            /// action_name keys beside it.
            /// </summary>
            public const string ActionParentId = "parent_id";
            public const string ActionPropertyId = "action_property_id";
            public const string ActionCompanyName = "action_company_name";
            public const string LinkSharedFrom = "shared_from";
            public const string WithFrame = "with_frame";
            public const string ReportType = "report_type";
            public const string StartDate = "start_date";
            public const string EndDate = "end_date";
            /// <summary>
            /// The three report format flags are separate booleans, one each for individual CSV,
            /// consolidated CSV and PDF.
            /// </summary>
            public const string HasIndividualCsv = "has_individual_csv";
            public const string HasConsolidatedCsv = "has_consolidated_csv";
            public const string HasPdf = "has_pdf";
            public const string PropertyIds = "property_ids";
            public const string IsFromFeaturePage = "from_feature_page";
            public const string WereCheckInQuestionsAnswersUnwanted = "were_check_in_answers_unwanted";
            public const string NumQuestionsSet = "number_of_questions_set";
            /// <summary>
            /// The value contains a capital U: were_Unwanted_answers_enabled. Any exact string
            /// match must keep that capital.
            /// </summary>
            public const string AnyWithUnwantedEnabled = "were_Unwanted_answers_enabled";
            /// <summary>
            /// The member is DuplicatedFrom, but the key spells out the target:
            /// duplicated_from_property_id.
            /// </summary>
            public const string DuplicatedFrom = "duplicated_from_property_id";
            public const string DocumentType = "document_type";
            public const string TotalUserTime = "total_user_time";
            public const string TotalSystemTime = "total_system_time";
            public const string TotalScreensShown = "total_screens_shown";
            public const string LocalTimeOfDay = "local_time_of_day";
            public const string VisitorCount = "visitor_count";
            public const string VisitorEmail = "visitor_email";
            public const string SharingCompanyId = "sharing_company_id";
            public const string MonitoringCompanyId = "monitoring_company_id";
            public const string JobId = "job_id";
            public const string JobName = "job_name";
            public const string Response = "response";
            public const string SourceProperty = "source_property";
            public const string DestinationProperty = "destination_property";
            public const string LinkedPropertyId = "linked_property_id";
            public const string NumEmails = "num_emails";
            /// <summary>
            /// The value writes preuser as one word, and the created_for_precompany_id key below
            /// does the same with precompany.
            /// </summary>
            public const string PreUserDeleted = "preuser_deleted";

            public const string CompanyDocumentName = "company_document_name";
            public const string CreatedByCompanyId = "created_by_company_id";
            public const string CreatedForCompanyId = "created_for_company_id";
            public const string CreatedForPreCompanyId = "created_for_precompany_id";
            public const string HasCreatedDocument = "has_created_document";

            public const string LocationOfInterestType = "location_of_interest_type";
            /// <summary>
            /// Area and length keys put their unit, square meters or meters, in the value. Each has
            /// a separate calculated_ variant, so a supplied figure and a computed one can be sent
            /// under different keys.
            /// </summary>
            public const string AreaSquareMeters = "area_square_meters";
            public const string CalculatedAreaSquareMeters = "calculated_area_square_meters";
            public const string LengthMeters = "length_meters";
            public const string CalculatedLengthMeters = "calculated_length_meters";

            public const string InvitedToOsiProgram = "invited_to_osi_program";

            public const string PropertySubscriptionLevel = "property_subscription_level";
            /// <summary>
            /// The old and new subscription levels are distinct keys from
            /// property_subscription_level, so a change can carry both values.
            /// </summary>
            public const string OldPropertySubscriptionLevel = "old_property_subscription_level";
            public const string NewPropertySubscriptionLevel = "new_property_subscription_level";
            /// <summary>
            /// The member starts with Num, but the value new_paid_properties has no num_ prefix,
            /// unlike num_emails and num_tasks.
            /// </summary>
            public const string NumNewPaidProperties = "new_paid_properties";
            public const string TotalPaidProperties = "total_paid_properties";
            public const string TrialStartUtc = "trial_start_utc";
            public const string TrialEndUtc = "trial_end_utc";

            public const string CheckInCount = "check_in_count";

            public const string StartedNewVisit = "started_new_visit";

            /// <summary>
            /// Login and registration each have a type key and an error key. The registration group
            /// adds two flags for whether the user and the company already existed.
            /// </summary>
            public const string LoginType = "login_type";
            public const string LoginError = "login_error";

            public const string RegistrationType = "registration_type";
            public const string RegistrationError = "registration_error";
            public const string ExistingUser = "existing_user";
            public const string ExistingCompany = "existing_company";

            public const string FileName = "file_name";
            public const string FileSize = "file_size";

            /// <summary>
            /// This key is separate from company_id, so a change of company can carry the new id
            /// under its own key.
            /// </summary>
            public const string NewActiveCompanyId = "new_active_company_id";
        }
    }
}
