/*
 * Property types in three numbered bands whose hundreds digit matches the description prefix: 1xx
 * for We farm, 2xx for We grow and 3xx for Industry. Each band ends with an Other member at x90,
 * which leaves room below it for new members without renumbering.
 */
using BriroBex.Portable.Common.Attributes;

namespace BriroBex.Portable.Common.Enums
{
    public enum FarmType
    {
        /// <summary>
        /// Unknown is 0, the default value, and is described as plain Other, distinct from the
        /// three banded Other members.
        /// </summary>
        [EnumInfo(Description = "Other")]
        Unknown = 0,
        /// <summary>
        /// Sheep is 105, so integer division of a value by 100 gives its band, here 1.
        /// </summary>
        [EnumInfo(Description = "We farm - Beef")]
        Beef = 101,
        [EnumInfo(Description = "We farm - Dairy")]
        Dairy = 102,
        [EnumInfo(Description = "We farm - Deer")]
        Deer = 103,
        [EnumInfo(Description = "We farm - Poultry")]
        Poultry = 104,
        [EnumInfo(Description = "We farm - Sheep")]
        Sheep = 105,
        [EnumInfo(Description = "We farm - Pigs")]
        Pigs = 106,
        [EnumInfo(Description = "We farm - Bees")]
        Bees = 107,
        /// <summary>
        /// WeFarmOther is 190, well past the last numbered farm member at 107.
        /// </summary>
        [EnumInfo(Description = "We farm - Other")]
        WeFarmOther = 190,
        [EnumInfo(Description = "We grow - Orchard")]
        Orchard = 200,
        [EnumInfo(Description = "We grow - Vege")]
        Vege = 201,
        [EnumInfo(Description = "We grow - Nursery")]
        Nursery = 202,
        [EnumInfo(Description = "We grow - Vineyard")]
        Vineyard = 203,
        [EnumInfo(Description = "We grow - Cropping")]
        Cropping = 204,
        [EnumInfo(Description = "We grow - Other")]
        WeGrowOther = 290,
        /// <summary>
        /// The Industry band starts at 301, while the We grow band starts at 200.
        /// </summary>
        [EnumInfo(Description = "Industry - Packhouse")]
        Packhouse = 301,
        [EnumInfo(Description = "Industry - Construction")]
        Construction = 302,
        [EnumInfo(Description = "Industry - Office")]
        Office = 303,
        [EnumInfo(Description = "Industry - Lifestyle")]
        Lifestyle = 304,
        [EnumInfo(Description = "Industry - Yard")]
        Yard = 305,
        [EnumInfo(Description = "Industry - Winery")]
        Winery = 306,
        [EnumInfo(Description = "Industry - Ecological site")]
        EcologicalSite = 307,
        [EnumInfo(Description = "Industry - Other")]
        IndustryOther = 390
    }
}
