namespace Portable.Dtos.Enums.SystemMaintenance
{
    /// <summary>
    /// Based on access level needed for action
    /// Should be kept in sync BriroBex.Portable.Common.Enums.SystemMaintenance.ElevatedPrivilege
    /// </summary>
    public enum ElevatedPrivilege
    {
        // Applies to a user even in the absence of SystemMaintenance privileges
        None,

        // If someone who is a nominal Sales person attempts something which would be OK if they had SystemSupport privilege
        Sales,

        // If someone who does not have SystemSupport privileges attempts something which would be OK if they had it
        SystemAdmin
    }
}
