using System.Collections.Generic;

namespace BriroBex.Portable.Common.Extensions;
public static class ListExtensions
{
    /// <summary>
    /// Determines whether a list is null or empty.
    /// </summary>
    /// <typeparam name="T">The type of elements in the list.</typeparam>
    /// <param name="list">The list to check.</param>
    /// <returns>True if the list is null or empty; otherwise, false.</returns>
    public static bool IsNullOrEmpty<T>(this List<T> list)
    {
        // Short-circuit order lets a null list return true without being dereferenced.
        return list == null || list.Count == 0;
    }
}
