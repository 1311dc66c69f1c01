/*
 * Attribute for enum fields, repeatable on one field, that carries an integer sequence as a file
 * signature.
 */
using System;
using System.Linq;

namespace BriroBex.Portable.Common.Attributes
{
    [AttributeUsage(validOn: AttributeTargets.Field, AllowMultiple = true)]
    public class FileSignatureAttribute : Attribute
    {
        public const int Wild = -1;

        public int[] Signature { get; }

        public FileSignatureAttribute(params int[] signature)
        {
            // ToArray copies the argument, so later edits to the caller's array do not change
            // Signature.
            Signature = signature.ToArray();
        }
    }
}
