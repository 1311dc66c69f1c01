/*
 * A company document record: the creating company and user, the proxy company it is for, the file,
 * creation and optional expiry times, an optional contractor id, and the companies it is shared
 * with.
 */
using System;
using System.Collections.Generic;
using Portable.Dtos.Companies;
using Portable.Dtos.Users;

namespace Portable.Dtos.CompanyDocuments
{
    public class CompanyDocumentDto
    {
        public long Id { get; set; }
        public CompanyNameDto CreatedByCompany { get; set; }
        public ProxyCompanyDto ForProxyCompany { get; set; }
        public ContactDto CreatedByUser { get; set; }
        public DateTime? ExpiryUtc { get; set; }
        public DateTime CreatedUtc { get; set; }
        public DocumentDto Document { get; set; }
        public long? FromContractorId { get; set; }
        /// <summary>
        /// Starts empty; its entries compare by id and name through CompanyNameDto equality.
        /// </summary>
        public List<CompanyNameDto> SharedToCompanies { get; set; } = new List<CompanyNameDto>();
    }
}
