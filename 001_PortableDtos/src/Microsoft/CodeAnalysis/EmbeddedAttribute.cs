namespace Microsoft.CodeAnalysis
{
    using System;

    /// <summary>
    /// Declared locally as internal, in the same way as the other attributes in this folder.
    /// </summary>
    internal sealed class EmbeddedAttribute : System.Attribute
    {
        public EmbeddedAttribute()
        { }
    }
}
