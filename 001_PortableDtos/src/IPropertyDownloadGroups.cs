/*
 * Declared in the global namespace; exposes a settable list of property download groups of T.
 */
using System.Collections.Generic;

public interface IPropertyDownloadGroups<T>
{
    List<PropertyDownloadGroup<T>> PropertyGroups { get; set; }
}
