namespace System.Runtime.CompilerServices
{
    using System;

    /// <summary>
    /// Used by the compiler to determine ref safety rules for a method.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed class RefSafetyRulesAttribute : System.Attribute
    {
        /// <summary>
        /// Stores the ref-safety rules version that is passed to the constructor.
        /// </summary>
        public readonly int Version;

        /// <summary>
        /// The parameter c is the version number. It is stored unchanged.
        /// </summary>
        public RefSafetyRulesAttribute(int c) { this.Version = c; }
    }
}
