namespace Microsoft.CodeAnalysis
{
    using System;

    /// <summary>
    /// Declared locally as internal, like the attributes under System/Runtime/CompilerServices.
    /// </summary>
    internal sealed class EmbeddedAttribute : System.Attribute
    {
        public EmbeddedAttribute()
        { }
    }
}
