/*
 * Three visibility levels at 0, 10 and 20, with Private as the default.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.DataEnums.Tasks;

[LocalizedEnum]
public enum TaskVisibility
{
    Private = 0,
    Company = 10,
    Public = 20
}
