/*
 * Full details for one visiting user: profile image, name, company and job title, contact details,
 * induction state and shared documents.
 */
using System;
using System.Collections.Generic;
using Portable.Dtos.Images;

namespace Portable.Dtos.Documents
{
    public class VisitorDetailsDto
    {
        public long VisitingUserId { get; set; }
        public ImageDto ProfileImage { get; set; }
        public string Name { get; set; }
        public string CompanyJobTitle { get; set; }
        public string CompanyName { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        
        public bool IsInducted { get; set; }
        public DateTime? InductedAtUtc { get; set; }
        public string InductedByName { get; set; }
        
        /// <summary>
        /// Has no default, so the list stays null until filled.
        /// </summary>
        public List<SharedDocumentDetailsDto> SharedDocuments { get; set; }
    }
}
