namespace System.Runtime.CompilerServices
{
    // all 3 created for .NET Standard 2.0 compatibility

    // EX BLAZOR 2022-09-07

    // Just the required attributes from the .NET 5 Roslyn section
    // To be able to activate Microsoft compiler null checks.

    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed class RefSafetyRulesAttribute : Attribute
    {
        /// <summary>
        /// Version is kept only so the compiler can emit this attribute when the framework lacks
        /// it.
        /// </summary>
        public readonly int Version;

        public RefSafetyRulesAttribute(int version)
        {
            this.Version = version;
        }
    }

    /// <summary>
    /// Internal and sealed so the type is not exposed to other assemblies that define their own
    /// copy.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class |
        AttributeTargets.Delegate |
        AttributeTargets.Interface |
        AttributeTargets.Method |
        AttributeTargets.Struct,
        AllowMultiple = false, Inherited = false
    )]
    internal sealed class NullableContextAttribute : Attribute
    {
        /// <summary>
        /// One byte sets the default nullability for the whole scope it marks.
        /// </summary>
        public readonly byte Flag;

        public NullableContextAttribute(byte flag)
        {
            Flag = flag;
        }
    }

    /// <summary>
    /// EX BLAZOR
    /// Portable Version of the built-in .NET Version 5.0 attribute
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class |
        AttributeTargets.Event |
        AttributeTargets.Field |
        AttributeTargets.GenericParameter |
        AttributeTargets.Parameter |
        AttributeTargets.Property |
        AttributeTargets.ReturnValue,
        AllowMultiple = false, Inherited = false
        )]
    internal sealed class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        /// <summary>
        /// A single flag covers the whole type; the array form gives one flag per nested type part,
        /// in order.
        /// </summary>
        public NullableAttribute(byte flag)
        {
            NullableFlags = new byte[] { flag };
        }

        public NullableAttribute(byte[] flags)
        {
            NullableFlags = flags;
        }
    }
}
