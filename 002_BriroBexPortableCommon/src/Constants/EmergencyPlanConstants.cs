namespace BriroBex.Portable.Common.Constants;

/// <summary> Constant values for emergency plans. </summary>
/// <remarks>
/// Date: 14 Aug. 2025.
/// Version: 3.18.1.
/// PIV-705: Add (override-able) emergency services number to property and use in the emergency plan
/// </remarks>
public class EmergencyPlanConstants
{
    /// <summary>
    /// Used only when a property has no emergency number of its own.
    /// </summary>
    public const string DefaultEmergencyServicesPhoneNumber = "111";

    /// <summary>
    /// Holds no state; the class exists only to carry the constant.
    /// </summary>
    public EmergencyPlanConstants()
    {
        // We know we should have constant values, but the compiler check needs code so here it is!
    }
}
