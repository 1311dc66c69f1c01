/*
 * Lists injury outcomes from least to most severe, with values spaced by ten from NoTreatment at
 * 10 to Fatality at 80, so a larger value means a worse outcome. Each member carries its display
 * text in EnumInfo.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Incidents
{
    /// <summary>
    /// Source of records matter !!!
    /// Don't use it in BriroBex Portable --> FULLY substituted by IncidentType
    /// </summary>
    [LocalizedEnum]
    public enum InjurySeverity
    {
        /// <summary>
        /// Undefined is 0, the value an unset field of this type holds.
        /// </summary>
        [EnumInfo(Description = "---------")]
        Undefined = 0,

        [EnumInfo(Description = "No Treatment")]
        NoTreatment = 10,

        [EnumInfo(Description = "First Aid (On-site)")]
        FirstAidOnSite = 20,

        [EnumInfo(Description = "First Aid (Doctors Visit)")]
        FirstAidDoctorsVisit = 30,

        [EnumInfo(Description = "Medical Treatment (Doctors Visit)")]
        MedicalTreatmentDoctorsVisit = 40,

        [EnumInfo(Description = "Medical Treatment (A&E)")]
        MedicalTreatment = 50,

        [EnumInfo(Description = "Time Off Work")]
        TimeOffWork = 60,

        [EnumInfo(Description = "Long-term Disability/Rehab")]
        Disability = 70,

        [EnumInfo(Description = "Fatality")]
        Fatality = 80
    }
}
