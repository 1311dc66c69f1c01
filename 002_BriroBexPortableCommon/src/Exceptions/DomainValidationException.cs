/*
 * Validation failure holding code-to-message errors. It takes either the caller's full map, or one
 * message paired with errorCode (default 0), optionally with an inner exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BriroBex.Portable.Common.Exceptions
{
    public class DomainValidationException : DomainException
    {
        /// <summary>
        /// The message is the map's first value, or null when the map is empty; a null map throws
        /// while the base call is being built.
        /// </summary>
        public DomainValidationException(Dictionary<int, string> errors, Exception innerException = null) : base(
            errors.Values.FirstOrDefault(), innerException)
        {
            // The caller's dictionary is kept as is, so later edits to it show in Errors.
            Errors = errors;
        }

        public DomainValidationException(string message, int errorCode = 0) : base(message)
        {
            Errors = new Dictionary<int, string>
            {
                {
                    errorCode, message
                }
            };
        }

        public DomainValidationException(string message, Exception innerException, int errorCode = 0) :
            base(message, innerException)
        {
            Errors = new Dictionary<int, string>
            {
                {
                    errorCode, message
                }
            };
        }
    }
}
