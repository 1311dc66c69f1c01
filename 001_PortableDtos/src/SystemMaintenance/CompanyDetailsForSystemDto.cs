/*
 * Gathers one company's details for system-wide maintenance. These are its identity and billing
 * reference, paid licence count and subscription level, paid and used counts for two kinds of
 * seat, six feature switches, SMS sent, warn and limit counters, an optional trial window, and the
 * IDs of its admins. Every value is a plain settable property, and only the admin ID list has a
 * default, an empty list.
 */
using System;
using System.Collections.Generic;
using BriroBex.Portable.Common.DataEnums.Subscription;


namespace Portable.Dtos.SystemMaintenance
{
public class CompanyDetailsForSystemDto
{
    public long Id { get; set; }
    public string Name { get; set; }
    public string ChargeBeeId { get; set; }
    public int NumPaidPropertyLicences { get; set; }
    public PropertySubscriptionLevel PropertySubscriptionLevel { get; set; }
    public string CountryCode { get; set; }

    public int NumTeamLocatorSeatsPaid { get; set; }
    public int NumTeamLocatorSeatsUsed { get; set; }
    public int NumEtdCallerSeatsPaid { get; set; }
    public int NumEtdCallerSeatsUsed { get; set; }

    public bool IsOsiEnabled { get; set; }
    public bool IsCheckInQuestionsEnabled { get; set; }
    public bool IsEndOfDayNotificationsEnabled { get; set; }
    public bool IsTasksOnWebEnabled { get; set; }
    public bool IsCompanyDocumentsPremium { get; set; }
    public bool IsPropertyRequiredInIncident { get; set; }

    public int SmsSent { get; set; }
    public int SmsWarn { get; set; }
    public int SmsLimit { get; set; }

    /// <summary>
    /// Both trial bounds are nullable, so a company without a trial can leave them unset.
    /// </summary>
    public DateTime? TrialStartUtc { get; set; }
    public DateTime? TrialEndUtc { get; set; }

    public List<long> CompanyAdminIds { get; set; } = new List<long>();
}
}
