/*
 * Kind of company a user selected. ContractorAndPropertyManagement is 3, which equals Contractor
 * (1) plus PropertyManagement (2), but the enum is not declared as flags.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    [LocalizedEnum]
    public enum SelectedCompanyType
    {
        [EnumInfo(Description = "Undefined")] Undefined = 0,
        [EnumInfo(Description = "Contractor")] Contractor = 1,
        [EnumInfo(Description = "Property management")] PropertyManagement = 2,
        [EnumInfo(Description = "Both")] ContractorAndPropertyManagement = 3
    }
}
