/*
 * Exception that carries a list of identity errors. ToString joins their descriptions with
 * newlines and writes a null description as an empty line.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Portable.Dtos.Account.Identity
{
    public class IdentityValidationException : Exception
    {
        public List<IdentityError> Errors { get; set; }

        public IdentityValidationException(List<IdentityError> errors)
        {
            Errors = errors;
        }

        public override string ToString()
        {
            return  string.Join("\n", Errors.Select(error => error.Description ?? ""));
        }
    }
}
