/*
 * Domain exception for an entity that already exists. Errors holds one entry pairing errorCode
 * (default 0) with the message.
 */
using System.Collections.Generic;

namespace BriroBex.Portable.Common.Exceptions
{
    public class DomainAlreadyExistsException : DomainException
    {
        public DomainAlreadyExistsException(string message, int errorCode = 0) : base(message)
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
