/*
 * Domain exception for an invalid operation; it forwards the message and optional inner exception
 * and leaves Errors empty.
 */
using System;

namespace BriroBex.Portable.Common.Exceptions
{
    public class DomainInvalidOperationException : DomainException
    {
        public DomainInvalidOperationException(string message, Exception innerException = null) : base(message,
            innerException)
        {
        }
    }
}
