/*
 * Body locations an injury can be recorded against. Each member carries display text through
 * EnumInfo. Undefined is 0, so an unset field reads as Undefined and shows a row of dashes. The
 * real locations run from 9 to 39 with no gaps, roughly head to foot, with the elbows placed last.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums.Incidents
{
    [LocalizedEnum]
    public enum IncidentBodyLocationOfInjury
    {
        [EnumInfo(Description = "---------")]
        Undefined = 0,

        /// <summary>
        /// NotApplicable takes 9, one below Head, so sorting by value puts it ahead of every body
        /// part but after Undefined.
        /// </summary>
        [EnumInfo(Description = "Not applicable")]
        NotApplicable = 9,

        [EnumInfo(Description = "Head")]
        Head = 10,

        [EnumInfo(Description = "Face")]
        Face = 11,

        [EnumInfo(Description = "Neck")]
        Neck = 12,

        /// <summary>
        /// Each left and right pair takes consecutive values with left first; for example
        /// LeftShoulder is 13 and RightShoulder is 14.
        /// </summary>
        [EnumInfo(Description = "Left shoulder")]
        LeftShoulder = 13,

        [EnumInfo(Description = "Right shoulder")]
        RightShoulder = 14,

        [EnumInfo(Description = "Left arm")]
        LeftArm = 15,

        [EnumInfo(Description = "Right arm")]
        RightArm = 16,

        [EnumInfo(Description = "Left wrist")]
        LeftWrist = 17,

        [EnumInfo(Description = "Right wrist")]
        RightWrist = 18,

        [EnumInfo(Description = "Left hand")]
        LeftHand = 19,

        [EnumInfo(Description = "Right hand")]
        RightHand = 20,

        [EnumInfo(Description = "Chest")]
        Chest = 21,

        [EnumInfo(Description = "Ribs")]
        Ribs = 22,

        [EnumInfo(Description = "Abdomen")]
        Abdomen = 23,

        [EnumInfo(Description = "Upper back")]
        UpperBack = 24,

        [EnumInfo(Description = "Lower back")]
        LowerBack = 25,

        [EnumInfo(Description = "Groin")]
        Groin = 26,

        [EnumInfo(Description = "Buttocks")]
        Buttocks = 27,

        [EnumInfo(Description = "Left thigh")]
        LeftThigh = 28,

        [EnumInfo(Description = "Right thigh")]
        RightThigh = 29,

        [EnumInfo(Description = "Left knee")]
        LeftKnee = 30,

        [EnumInfo(Description = "Right knee")]
        RightKnee = 31,

        [EnumInfo(Description = "Left leg")]
        LeftLeg = 32,

        [EnumInfo(Description = "Right leg")]
        RightLeg = 33,

        [EnumInfo(Description = "Left ankle")]
        LeftAnkle = 34,

        [EnumInfo(Description = "Right ankle")]
        RightAnkle = 35,

        [EnumInfo(Description = "Left foot")]
        LeftFoot = 36,

        [EnumInfo(Description = "Right foot")]
        RightFoot = 37,

        /// <summary>
        /// The elbows hold the highest values, 38 and 39. Sorting by value therefore places them
        /// after the feet rather than next to the arms and wrists.
        /// </summary>
        [EnumInfo(Description = "Left elbow")]
        LeftElbow = 38,

        [EnumInfo(Description = "Right elbow")]
        RightElbow = 39
    }
}
