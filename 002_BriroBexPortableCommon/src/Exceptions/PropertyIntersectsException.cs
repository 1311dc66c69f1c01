/*
 * Validation failure with error codes plus a list of strings identifying the intersecting
 * properties. The list is stored as passed, without copying.
 */
using System;
using System.Collections.Generic;
using BriroBex.Portable.Common.Enums;

namespace BriroBex.Portable.Common.Exceptions
{
    public class PropertyIntersectsException : DomainValidationExceptionWithCodes
    {
        public List<string> IntersectingProperties { get; set; }

        public PropertyIntersectsException(List<ErrorCode> enumErrors, List<string> intersectingProperties, string message = "",
            Exception innerException = null) : base(enumErrors, message, innerException)
        {
            IntersectingProperties = intersectingProperties;
        }
    }
}
