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
        /// The version number, stored unchanged in Version.
        /// </summary>
        public RefSafetyRulesAttribute(int version) { this.Version = version; }
    }
}
