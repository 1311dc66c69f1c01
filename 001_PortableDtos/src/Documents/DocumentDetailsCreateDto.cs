/*
 * Create input: the two access flags inherited from DocumentDetailsUpdateDto, plus name, type and
 * an expiry date that cannot be null.
 */
using System;
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.Documents
{
    public class DocumentDetailsCreateDto : DocumentDetailsUpdateDto
    {
        public string Name { get; set; }
        public DocumentType Type { get; set; }
        public DateTime ExpiryDateUtc { get; set; }
    }
}
