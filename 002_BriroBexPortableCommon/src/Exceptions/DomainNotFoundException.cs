/*
 * Domain exception for something not found. Errors holds one entry pairing errorCode (default 0)
 * with the message.
 */
using System.Collections.Generic;

namespace BriroBex.Portable.Common.Exceptions
{
    public class DomainNotFoundException : DomainException
    {
        public DomainNotFoundException(string message, int errorCode = 0) : base(message)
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
