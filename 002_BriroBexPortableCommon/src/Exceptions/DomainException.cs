/*
 * Base domain exception whose Errors map, from integer code to message, starts empty; only
 * subclasses can replace it.
 */
using System;
using System.Collections.Generic;

namespace BriroBex.Portable.Common.Exceptions
{
    public class DomainException : Exception
    {
        public Dictionary<int, string> Errors { get; protected set; } = new Dictionary<int, string>();

        public DomainException(string message = "", Exception innerException = null) :
            base(message, innerException)
        {
        }
    }
}
