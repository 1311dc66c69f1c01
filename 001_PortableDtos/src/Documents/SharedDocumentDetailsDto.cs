/*
 * One document a visitor shared: id, name, type, added and expiry dates, a removal flag and
 * verification state.
 */
using System;
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.Documents
{
    public class SharedDocumentDetailsDto
    {
        public long DocumentId { get; set; }
        public string Name { get; set; }
        public DocumentType Type { get; set; }
        public DateTime DateAddedUtc { get; set; }
        public DateTime ExpiryDateUtc { get; set; }
        public bool IsRemoved { get; set; }
        
        public bool IsVerified { get; set; }
        /// <summary>
        /// The verification time and verifier name are optional and may stay null.
        /// </summary>
        public DateTime? VerifiedAtUtc { get; set; }
        public string VerifiedByName { get; set; }
    }
}
