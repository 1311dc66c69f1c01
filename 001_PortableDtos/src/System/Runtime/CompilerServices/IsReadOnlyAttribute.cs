/*
 * Internal attribute with no members that C# uses to mark in parameters and readonly structs.
 */
namespace System.Runtime.CompilerServices
{
    using System;

    internal sealed class IsReadOnlyAttribute : Attribute
    {
        public IsReadOnlyAttribute()
        { }
    }
}
