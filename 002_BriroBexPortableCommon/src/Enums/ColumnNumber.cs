namespace BriroBex.Portable.Common.Enums
{
    /// <summary>
    /// Column spans of a twelve-column grid.
    /// </summary>
    public enum ColumnNumber
    {
        ColTwo = 2,
        ColThree = 3,
        ColFour = 4,
        ColSix = 6,
        ColTwelve = 12
    }
}
