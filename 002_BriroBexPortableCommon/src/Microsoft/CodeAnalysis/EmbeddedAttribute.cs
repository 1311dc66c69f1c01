using System;

namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// This is intended to be compiled into C# libraries that use nullable reference types in order to
    /// facilitate consumption of those libraries in C# 7 projects that don't have full nullability
    /// attribute support. This embedded attribute will be used to annotate such libraries'
    /// nullable reference types in 7.3 and below, enabling nullable reference types to be respected.
    /// </summary>
    ///
    /// <remarks>
    /// Note that by doing this, consumption from C# 7 and below will make the assumption that all the
    /// library's non-nullable reference types will be checked, as they will all be annotated with the
    /// NullableAttribute.
    /// </remarks>
    internal sealed class EmbeddedAttribute : System.Attribute
    {
    }
}
