/*
 * A flat list of incident categories that mixes injury outcomes (10 to 16, then 50 to 70) with
 * kinds of event such as near misses, asset damage, unsafe acts, observations and environmental
 * incidents. Each member has display text in EnumInfo. Values are not in declaration order and
 * have gaps.
 */
using BriroBex.Portable.Common.Attributes;
using System;

namespace BriroBex.Portable.Common.Enums.Incidents
{
    /// <summary>
    /// OLD - please use the new IncidentType :)
    /// This is here just to support reading the old api endpoint
    /// </summary>
    [LocalizedEnumAttribute]
    [Obsolete("Use IncidentType instead")]
    public enum OldIncidentType
    {
        [EnumInfo(Description = "---------")]
        Undefined = 0,

        [EnumInfo(Description = "Near Miss")]
        NearMiss = 10,

        [EnumInfo(Description = "No Treatment")]
        NoTreatment = 11,

        [EnumInfo(Description = "First Aid (On-site)")]
        FirstAid = 12,

        [EnumInfo(Description = "Medical Treatment (Doctors Visit)")]
        DoctorsVisit = 13,

        [EnumInfo(Description = "Time Off Work")]
        TimeOffWork = 14,

        [EnumInfo(Description = "Notifiable Event")]
        PermanentDisability = 15,

        [EnumInfo(Description = "Fatality")]
        Fatality = 16,

        [EnumInfo(Description = "Equipment/Asset Damage/Theft")]
        EquipmentOrAssetDamage = 20,

        [EnumInfo(Description = "Unsafe Act")]
        UnsafeAct = 25,

        [EnumInfo(Description = "Safety Observation")]
        SafetyObservation = 40,

        /// <summary>
        /// The members from here to Disability reuse InjurySeverity descriptions with different
        /// numbers. For example, MedicalTreatment is 60 here but 50 there, so converting between
        /// the two enums by numeric value picks the wrong member.
        /// </summary>
        [EnumInfo(Description = "First Aid (Doctors Visit)")]
        FirstAidDoctorsVisit = 50,

        [EnumInfo(Description = "Medical Treatment (A&E)")]
        MedicalTreatment = 60,

        [EnumInfo(Description = "Long-term Disability/Rehab")]
        Disability = 70,

        [EnumInfo(Description = "Environmental")]
        Environmental = 80,

        /// <summary>
        /// Other is declared last, but its value 30 falls between UnsafeAct at 25 and
        /// SafetyObservation at 40.
        /// </summary>
        [EnumInfo(Description = "Other")]
        Other = 30
    }
}
