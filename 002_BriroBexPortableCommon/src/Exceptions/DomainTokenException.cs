/*
 * Common base for the token exceptions, letting callers catch the token failures as one type.
 */
using System;

namespace BriroBex.Portable.Common.Exceptions
{
    public class DomainTokenException : DomainException
    {
        public DomainTokenException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
