/*
 * Upload input: target proxy company id, file name, optional expiry, raw bytes and file type.
 */
using System;

namespace Portable.Dtos.CompanyDocuments
{
    public class CreateCompanyDocumentDto
    {
        public long ForProxyCompanyId { get; set; }
        public string Name { get; set; }
        public DateTime? ExpiryUtc { get; set; }
        public byte[] Data { get; set; }
        public string FileType { get; set; }
    }
}
