namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// EX BLAZOR: Reused to work for .NET Standard 2.0
    /// Portable Version of the built-in .NET Version 5.0 attribute
    /// </summary>
    internal sealed class IsReadOnlyAttribute : Attribute
    { }
}
