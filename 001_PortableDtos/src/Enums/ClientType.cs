namespace Portable.Dtos.Enums
{	
    /// <summary>
    /// Values should in all instances be kept in sync with BriroBex.Portable.Common.Enums.ClientType
    /// </summary>
    public enum ClientType
    {
        /// <summary>
        /// Unknown is 0, so an unset or default value reads as Unknown.
        /// </summary>
        Unknown = 0,
        Web = 1,
        Android = 2,
        iOS = 3,
        TestAutomation = 4,
        Chat = 5,
        System = 6,
    }
}
