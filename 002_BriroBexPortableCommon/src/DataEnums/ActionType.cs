/*
 * Two action kinds with gapped values, Risk 0 and Task 20.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.DataEnums;

[LocalizedEnum]
public enum ActionType
{
    Risk = 0,
    Task = 20
}
