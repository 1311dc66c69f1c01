/*
 * Stored file details: id, name, path, size in bytes and optional deletion time.
 */
using System;

namespace Portable.Dtos.CompanyDocuments
{
    public class DocumentDto
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string FilePath { get; set; }
        public long SizeBytes { get; set; }
        public DateTime? DeletedUtc { get; set; }
    }
}
