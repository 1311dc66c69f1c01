/*
 * Supplies the injury body locations in a fixed head-to-toe display order. NotApplicable comes
 * first, and at each level the left entry comes before the right.
 */
using System.Collections.Generic;

namespace BriroBex.Portable.Common.Enums.Incidents;

public static class IncidentBodyLocationsOfInjury
{
    public static List<IncidentBodyLocationOfInjury> OrderByHeadToToe()
    {
        // A new list is built on every call, so a caller can reorder or edit the result without
        // affecting other callers. Any IncidentBodyLocationOfInjury value not named here is left
        // out of the result entirely.
        return new List<IncidentBodyLocationOfInjury>
        {
            IncidentBodyLocationOfInjury.NotApplicable,
            IncidentBodyLocationOfInjury.Head,
            IncidentBodyLocationOfInjury.Face,
            IncidentBodyLocationOfInjury.Neck,
            IncidentBodyLocationOfInjury.LeftShoulder,
            IncidentBodyLocationOfInjury.RightShoulder,
            IncidentBodyLocationOfInjury.LeftElbow,
            IncidentBodyLocationOfInjury.RightElbow,
            IncidentBodyLocationOfInjury.LeftArm,
            IncidentBodyLocationOfInjury.RightArm,
            IncidentBodyLocationOfInjury.LeftWrist,
            IncidentBodyLocationOfInjury.RightWrist,
            IncidentBodyLocationOfInjury.LeftHand,
            IncidentBodyLocationOfInjury.RightHand,
            IncidentBodyLocationOfInjury.Chest,
            IncidentBodyLocationOfInjury.Ribs,
            IncidentBodyLocationOfInjury.Abdomen,
            IncidentBodyLocationOfInjury.UpperBack,
            IncidentBodyLocationOfInjury.LowerBack,
            IncidentBodyLocationOfInjury.Groin,
            IncidentBodyLocationOfInjury.Buttocks,
            IncidentBodyLocationOfInjury.LeftThigh,
            IncidentBodyLocationOfInjury.RightThigh,
            IncidentBodyLocationOfInjury.LeftKnee,
            IncidentBodyLocationOfInjury.RightKnee,
            IncidentBodyLocationOfInjury.LeftLeg,
            IncidentBodyLocationOfInjury.RightLeg,
            IncidentBodyLocationOfInjury.LeftAnkle,
            IncidentBodyLocationOfInjury.RightAnkle,
            IncidentBodyLocationOfInjury.LeftFoot,
            IncidentBodyLocationOfInjury.RightFoot
        };
    }
}
