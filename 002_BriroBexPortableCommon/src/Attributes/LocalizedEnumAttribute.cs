/*
 * Marks an enum type and resolves display text for its values from a resource set, using
 * EnumResource when no resource type is given.
 */
using System;
using System.Linq;
using System.Resources;
using BriroBex.Portable.Common.Resources;

namespace BriroBex.Portable.Common.Attributes;

[AttributeUsage(validOn: AttributeTargets.Enum)]
public class LocalizedEnumAttribute : Attribute
{
    private readonly ResourceManager _resource;
    public LocalizedEnumAttribute(Type resourceType = null) => _resource = new ResourceManager(resourceType ?? typeof(EnumResource));

    public string DescriptionForValue(Enum enumValue)
    {
        // The key joins the type name after its last dot with the value name, so value Red of an
        // enum Colour gives ColourRed.
        var resourceKey = $"{enumValue.GetType().ToString().Split('.').Last()}{enumValue}";
        var displayName = _resource.GetString(resourceKey);

        // A missing or empty resource string returns the key wrapped as [[ColourRed]] instead of
        // null.
        return !string.IsNullOrEmpty(displayName) ? displayName : $"[[{resourceKey}]]";
    }
}
