/*
 * Token exception for an expired token; it forwards the message and inner exception and leaves
 * Errors empty.
 */
using System;

namespace BriroBex.Portable.Common.Exceptions
{
    public class DomainTokenExpiredException : DomainTokenException
    {
        public DomainTokenExpiredException(string message, Exception innerException = null) :
            base(message, innerException)
        {
        }
    }
}
