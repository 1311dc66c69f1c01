/*
 * Describes a map as a versioned config plus a list of datasets, with nested style, visible-layer
 * and view-state settings. ConfigVersioned pairs a version string, "v1" by default, with a
 * ConfigV1 that it builds itself from the given layers and optional time filter. MapModel starts
 * with an empty dataset list and leaves its config null until one is assigned.
 */
using System.Collections.Generic;

namespace Portable.Dtos.SystemMaintenance
{
    public class MapModel
    {
        public ConfigVersioned config { get; set; }
        public List<DataSetVersioned> datasets { get; set; } = new List<DataSetVersioned>();
    }

    public class ConfigVersioned
    {
        public string version { get; set; } = "v1";

        /// <summary>
        /// This is the only constructor, so the class has no parameterless one; when filter is
        /// omitted, null is passed on to ConfigV1.
        /// </summary>
        public ConfigVersioned(List<LayerConfig> layers, TimeFilter filter = null)
        {
            config = new ConfigV1(layers, filter);
        }

        public ConfigV1 config { get; set; }
    }

    public class VisibleLayerGroups
    {
        public bool label { get; set; } = true;
        public bool border { get; set; } = false;
        public bool land { get; set; } = false;
        public bool road { get; set; } = true;
        public bool building { get; set; } = true;
        public bool water { get; set; } = true;
    }

    public class MapStyle
    {
        public string styleType { get; set; }

        public object mapStyles { get; set; }
        public VisibleLayerGroups visibleLayerGroups { get; set; } = new VisibleLayerGroups();
    }

    public class MapState
    {
        public double latitude { get; set; } = -43.768596;
        public double longitude { get; set; } = 171.305851;
        public double zoom { get; set; } = 6.58;
        public int bearing { get; set; } = 0;
        public bool dragRotate { get; set; } = false;
        public int pitch { get; set; } = 0;
        public bool isSplit { get; set; } = false;
    }
}
