/*
 * Bands for how many properties a company has, numbered 0 to 4; the leading underscore lets each
 * name begin with a digit.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Companies
{
    [LocalizedEnum]
    public enum CompanyPropertiesCount
    {
        _0Properties,
        _1Property,
        _2To3Properties,
        _4To8Properties,
        _9PlusProperties
    }
}
