/*
 * Token exception for a token not found; it forwards the message and inner exception and leaves
 * Errors empty.
 */
using System;

namespace BriroBex.Portable.Common.Exceptions
{
    public class DomainTokenNotFoundException : DomainTokenException
    {
        public DomainTokenNotFoundException(string message, Exception innerException = null) :
            base(message, innerException)
        {
        }
    }
}
