namespace Portable.Dtos.Enums
{
    /// <summary>
    /// Values should in all instances be kept in sync with BriroBex.Portable.Common.Enums.EnvironmentType
    /// </summary>
    public enum EnvironmentType
    {
        /// <summary>
        /// Numbers are explicit and not in pipeline order. Dev3 is 6 and comes after Prod.
        /// </summary>
        Local = 0, // Local at dev end before their own API / webapp is deployed to CD-1
        CD = 1,
        Dev = 2,
        Dev2 = 3,
        Stage = 4,
        Prod = 5,
        Dev3 = 6,
        CD2 = 7,
    }
}
