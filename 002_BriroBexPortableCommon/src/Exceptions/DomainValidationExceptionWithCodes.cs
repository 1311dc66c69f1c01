/*
 * Validation failure described by a list of ErrorCode values rather than the base's integer map,
 * which stays empty.
 */
using System;
using System.Collections.Generic;
using BriroBex.Portable.Common.Enums;

namespace BriroBex.Portable.Common.Exceptions
{
    public class DomainValidationExceptionWithCodes : DomainException
    {
        public List<ErrorCode> EnumErrors { get; set; }

        public DomainValidationExceptionWithCodes(List<ErrorCode> enumErrors, string message = "", Exception innerException = null) : base(message, innerException)
        {
            // Stores the given list as passed, so a null list stays null.
            EnumErrors = enumErrors;
        }

        public DomainValidationExceptionWithCodes(ErrorCode errorType, string message = "",
            Exception innerException = null) : base(message, innerException)
        {
            // Wraps the single code in a new one-element list.
            EnumErrors = new List<ErrorCode>{errorType};
        }
    }
}
