/*
 * Industries a company can be filed under. The values are implicit, from Aquaculture at 0 to Other
 * at 11, so inserting a member renumbers every member after it.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Companies
{
    [LocalizedEnum]
    public enum CompanyIndustry
    {
        Aquaculture,
        Contracting,
        Cropping,
        Dairy,
        HorticultureOrchard,
        HorticultureVegetables,
        HorticultureOther,
        Livestock,
        MixedFarming,
        Poultry,
        Viticulture,
        Other
    }
}
