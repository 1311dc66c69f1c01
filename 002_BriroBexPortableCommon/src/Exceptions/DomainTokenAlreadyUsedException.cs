/*
 * Token exception for a token already used; it forwards the message and inner exception and leaves
 * Errors empty.
 */
using System;

namespace BriroBex.Portable.Common.Exceptions
{
    public class DomainTokenAlreadyUsedException : DomainTokenException
    {
        public DomainTokenAlreadyUsedException(string message, Exception innerException = null) :
            base(message, innerException)
        {
        }
    }
}
