namespace BriroBex.Portable.Common.Constants
{
    /// <summary>
    /// Constants for Properties
    /// </summary>
    public static class PropertyConstants
    {
        /// <summary>
        /// Max meters which parts of the same farm boundary polygon can be from each other (unless they're separated by suburbs, water etc)
        /// </summary>
        public const int MaxMetersBetweenBoundaryPolygons = 1000;

        //limitations for the property details form/api
        //the below limit will cover anything we might need (Address is more like "location" team thinks. It can contain directions, pedestrian walkways through farm)
        public const int PropertyAddressMaxLength = 256;
        public const int PropertyNameMaxLength = 100;
        public const int IndustryIdMaxLength = 255;

        //with new logic there are potentially a lot more boundaries and processing, changing the
        //distance from 100 to 50 so there will be less boundaries in the list
        public const int SmallPropertyRadiusMetres = 50;

        /// <summary>
        /// Storage subfolder names; renaming one leaves files already stored under the old folder
        /// behind.
        /// </summary>
        public const string EmergencyPlanFileSubFolder = "FarmEmergencyPlan";

        public const string PropertyRulesFileSubFolder = "FarmRules";
    }
}
