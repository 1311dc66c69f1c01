/*
 * Summary row for a visitor: name, company, last visit date, counts of shared and verified
 * documents, and an induction flag.
 */
using System;

namespace Portable.Dtos.Documents
{
    public class VisitorOverviewDto
    {
        public long VisitingUserId { get; set; }
        public string Name { get; set; }
        public DateTime LastVisitDateUtc { get; set; }
        public int TotalSharedDocumentsCount { get; set; }
        public int VerifiedSharedDocumentsCount { get; set; }
        public string CompanyName { get; set; }
        public bool IsInducted { get; set; }
    }
}
