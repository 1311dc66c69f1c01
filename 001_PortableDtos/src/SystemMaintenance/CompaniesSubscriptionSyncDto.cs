/*
 * Names the companies whose subscriptions are to sync, or flags all companies instead; the ID list
 * starts empty.
 */
using System.Collections.Generic;


namespace Portable.Dtos.SystemMaintenance
{
public class CompaniesSubscriptionSyncDto
{
    public List<long> CompanyIds { get; set; } = new List<long>();
    public bool IsSyncAllCompanies { get; set; }
}
}
