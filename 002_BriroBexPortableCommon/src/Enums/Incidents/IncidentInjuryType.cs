/*
 * Kinds of injury, each with display text that is often broader than the member name; for example,
 * Hypothermia also covers heatstroke. Undefined is 0. The values run 10 to 23, then 30 to 80 in
 * steps of ten. The source order therefore does not match numeric order.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Incidents
{
    [LocalizedEnum]
    public enum IncidentInjuryType
    {
        [EnumInfo(Description = "---------")]
        Undefined = 0,

        [EnumInfo(Description = "No Injury")]
        NoInjury = 10,

        [EnumInfo(Description = "Bruising/Crushing")]
        BruisingCrush = 11,

        [EnumInfo(Description = "Burns")]
        Burns = 12,

        [EnumInfo(Description = "Cut/Laceration/Puncture")]
        Cut = 13,

        [EnumInfo(Description = "Fracture/Break")]
        FractureBreak = 14,

        [EnumInfo(Description = "Gradual Process")]
        GradualProcess = 15,

        [EnumInfo(Description = "Head Injury/Concussion")]
        HeadInjury = 16,

        [EnumInfo(Description = "Multiple Injuries")]
        MultipleInjuries = 17,

        [EnumInfo(Description = "Poison/Chemicals")]
        PoisonChemicals = 18,

        [EnumInfo(Description = "Strain/Sprain")]
        StrainSprain = 19,

        [EnumInfo(Description = "Respiratory Issues/Suffocation")]
        Suffocation = 20,

        [EnumInfo(Description = "Electrocution")]
        Electrocution = 21,

        /// <summary>
        /// MentalFatigue takes 23, leaving 22 to Other, which is declared at the end.
        /// </summary>
        [EnumInfo(Description = "Mental Fatigue")]
        MentalFatigue = 23,

        [EnumInfo(Description = "Eye Injury")]
        EyeInjury = 30,

        [EnumInfo(Description = "Hearing Damage")]
        HearingDamage = 40,

        [EnumInfo(Description = "Hypothermia/Heatstroke")]
        Hypothermia = 50,

        [EnumInfo(Description = "Pain/Discomfort")]
        Pain = 60,

        [EnumInfo(Description = "Psychological Trauma")]
        Trauma = 70,

        [EnumInfo(Description = "Bee Sting/Allergic Reaction")]
        BeeSting = 80,

        /// <summary>
        /// Other is listed last but holds 22. Sorting by value therefore places it between
        /// Electrocution (21) and MentalFatigue (23), not after BeeSting (80).
        /// </summary>
        [EnumInfo(Description = "Other")]
        Other = 22
    }
}
