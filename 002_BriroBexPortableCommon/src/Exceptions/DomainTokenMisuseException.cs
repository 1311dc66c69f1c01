/*
 * Token exception for a misused token; it forwards the message and inner exception and leaves
 * Errors empty.
 */
using System;

namespace BriroBex.Portable.Common.Exceptions
{
    public class DomainTokenMisuseException : DomainTokenException
    {
        public DomainTokenMisuseException(string message, Exception innerException = null) :
            base(message, innerException)
        {
        }
    }
}
