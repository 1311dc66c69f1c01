/*
 * Summarises one user ahead of deletion. It holds contact details, roles as a single string,
 * counts of company and property links by role, the registration source, email and terms
 * confirmation flags, and whether deletion is allowed or already done. The last two fields carry a
 * not-found flag together with a term string.
 */
using BriroBex.Portable.Common.Enums;


namespace Portable.Dtos.SystemMaintenance
{
    public class DeleteUserConfirmationDto
{
    public long UserId { get; set; }
    public string Name { get; set; }
    public string Email { get; set; }
    public string PhoneNumber { get; set; }
    public string Roles { get; set; }
    public int NumberOfCompanies { get; set; }
    public int NumberOfAdminCompanies { get; set; }
    public int NumberOfPropertiesAdmin { get; set; }
    public int NumberOfPropertiesMember { get; set; }
    public int NumberOfPropertiesBilling { get; set; }
    public RegistrationType RegisteredFrom { get; set; }
    public bool HasConfirmedEmail { get; set; }
    public bool HasAgreedToTermsAndConditions { get; set; }
    public bool CanDelete { get; set; }
    public bool AlreadyDeleted { get; set; }

    public string NotFoundTerm { get; set; }
    public bool NotFound { get; set; }
}
}
