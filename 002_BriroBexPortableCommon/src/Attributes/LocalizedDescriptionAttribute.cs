using BriroBex.Portable.Common.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Resources;

namespace BriroBex.Portable.Common.Attributes;

/// <summary>
/// Custom attribute that allows you to have a localized description via resources
/// </summary>
public class LocalizedDescriptionAttribute : DescriptionAttribute
{
    private readonly string _resourceKey;
    private readonly ResourceManager _resource;
    private readonly List<object> _stringFormattingParams;

    /// <summary>
    /// Builds a ResourceManager for each attribute instance, so each one looks up resources on its
    /// own.
    /// </summary>
    public LocalizedDescriptionAttribute(string resourceKey, Type resourceType)
    {
        _resourceKey = resourceKey;
        _resource = new ResourceManager(resourceType);
    }

    //the default resource type is the enum resource, this allows you to specify a default parametered constructor
    //when you only provide a resource key
    public LocalizedDescriptionAttribute(string resourceKey)
    {
        _resourceKey = resourceKey;
        _resource = new ResourceManager(typeof(EnumResource));
    }

    // For those times where we want to build a localized description which also includes dynamic bits of data (not enum data)
    public LocalizedDescriptionAttribute(string resourceKey, params object[] stringFormattingParams)
    {
        _resourceKey = resourceKey;
        _resource = new ResourceManager(typeof(EnumResource));

        if (stringFormattingParams is null)
        {
            return;
        }
        _stringFormattingParams = stringFormattingParams.ToList();
    }

    public override string Description
    {
        get
        {
            // The lookup runs on every read, so the text follows the current UI culture.
            var displayName = _resource.GetString(_resourceKey);
            //if we're using the new function with the formatting params, apply them here
            if (displayName is not null && _stringFormattingParams is not null && _stringFormattingParams.Any())
            {
                // The resource text needs placeholders such as {0} that match the parameter count;
                // a malformed pattern throws FormatException.
                displayName = string.Format(displayName, _stringFormattingParams.ToArray());
            }

            // A missing or empty resource shows the key in double brackets, such as "[[SomeKey]]",
            // so gaps are visible rather than blank.
            return !string.IsNullOrEmpty(displayName) ? displayName : $"[[{_resourceKey}]]";
        }
    }
}
