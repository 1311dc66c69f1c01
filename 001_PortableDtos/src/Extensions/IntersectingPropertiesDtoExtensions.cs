/*
 * Splits a response's error codes into a display message for the intersecting-boundary error and
 * the list of remaining codes.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using BriroBex.Portable.Common;
using BriroBex.Portable.Common.EnumExtensions;
using BriroBex.Portable.Common.Enums;
using Portable.Dtos.Properties;

namespace Portable.Dtos.Extensions
{
    public static class IntersectingPropertiesDtoExtensions
    {
        /// <summary>
        /// The dto may be null. In that case the property-name list is treated as empty, and the
        /// message is still formatted.
        /// </summary>
        public static (string displayMessage, List<ErrorCode>) HandlePropertyErrors<T>(
            [CanBeNull] this IIntersectingPropertiesDto dto, 
            Response<T> response)
        {
            string displayMessage = default;
            // displayMessage stays null unless the intersecting-boundary code is present. When it
            // is, the localized description is used as a format string, and the comma-joined
            // property names are its single argument.
            if (response.ErrorCodes.Contains(ErrorCode.PropertyAlreadyExistsWithIntersectingBoundary))
            {
                displayMessage = string.Format(
                    ErrorCode.PropertyAlreadyExistsWithIntersectingBoundary.GetLocalizedDescription(),
                    string.Join(", ", dto?.IntersectingProperties ?? new List<string>()));
            }

            // The intersecting-boundary code is removed from the returned list, because
            // displayMessage already carries its text.
            var errorCodes = response.ErrorCodes
                .Where(e => e != ErrorCode.PropertyAlreadyExistsWithIntersectingBoundary)
                .ToList();
            return (displayMessage, errorCodes);
        }
    }
}
