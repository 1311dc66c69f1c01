/*
 * Joins a sequence of property types into one comma-separated string of their integer enum values.
 */
using System.Collections.Generic;
using System.Linq;
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.Extensions
{
    public static class PropertyInfoDtoExtensions
    {
        public static string GetPropertyTypesString(this IEnumerable<FarmType> propertyTypes)
        {
            // Example: types with values 1 and 3 give "1,3"; a null sequence makes Select throw
            // ArgumentNullException.
            return string.Join(",", propertyTypes.Select(p => (int) p));
        }
    }
}
