/*
 * Roles the person creating a company can pick; the values are implicit, so PropertyOwner is 0 and
 * Other is 5.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Companies
{
    [LocalizedEnum]
    public enum CompanyCreatorRole
    {
        PropertyOwner,
        PropertyManager,
        Contractor,
        TeamMember,
        Visitor,
        Other
    }
}
