/*
 * Defines shared map colours as static Color values, each built once through Color.FromHtml from a
 * hex string: region and control-area colours, a green-yellow-red risk scale, infected and test
 * site colours and a response colour.
 */
using BriroBex.Portable.Common.Models;

namespace Portable.Dtos.SystemMaintenance
{
    /// <summary>
    /// Software and Property Colors for Mapping.
    /// </summary>
    public static class ColorConstants
    {
        // Control Area
        public static readonly Color RegionBrown = Color.FromHtml("#B7885E");
        public static readonly Color ControlAreaBlue = Color.FromHtml("#305BA1");

        // For general software purposes.
        public static readonly Color HighRiskRed = Color.FromHtml("#F44336");
        public static readonly Color MediumRiskYellow = Color.FromHtml("#FFC107");
        /// <summary>
        /// LayerConfig.ColorRange reads LowRiskGreen, MediumRiskYellow and HighRiskRed and lists
        /// them in that order, low to high.
        /// </summary>
        public static readonly Color LowRiskGreen = Color.FromHtml("#39B24A");

        public static readonly Color InfectedSiteRed = Color.FromHtml("#FF0000");
        public static readonly Color TestSiteGreen = Color.FromHtml("#6AEA2E");

        public static readonly Color ResponseTeal = Color.FromHtml("#329696");
    }
}
