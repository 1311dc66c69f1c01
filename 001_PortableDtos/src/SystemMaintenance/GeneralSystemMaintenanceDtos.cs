/*
 * Builds the objects a kepler.gl map is serialized from. ConfigV1 wraps a VisState that holds the
 * layer configs and at most one TimeFilter. DataSetVersioned turns a GeoJSON FeatureCollection
 * into a DataSetV1 made of rows plus a field list, which Field.MakeFields derives from the first
 * feature. PolygonLayerConfig and PointLayerConfig fill the LayerConfig base with anonymous config
 * and visual-channel objects that point at a dataset by id. A layer's dataSetId therefore has to
 * equal the id given to the matching DataSetVersioned and TimeFilter.
 */
using Portable.Dtos.Tasks;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Geo = GeoJSON.Net.Geometry;
using GeoJSON.Net.Feature;
using GeoJSON.Net.Geometry;
using BriroBex.Portable.Common.Extensions;
using BriroBex.Portable.Common.DataEnums;
using BriroBex.Portable.Common.Models;

namespace Portable.Dtos.SystemMaintenance
{
    /*
    * For maps, visualchannels, etc see https://kepler.gl/userguide/data
    *
    * Failing api uploads include:
    *
    * (1) Null values in datasets or lookupa. x-missing-field:v1/datasets/0;v1/datasets/0
    */

    public class VisState
    {
        /// <summary>
        /// Starts out as an empty list, so a VisState built without a filter still carries an empty
        /// filters list.
        /// </summary>
        public List<TimeFilter> filters { get; set; } = new();

        // https://kepler.gl/api/spec.html#/paths/~1api~1maps/put
        public string layerBlending { get; set; } = "normal";


        /// <summary>
        /// Keeps a reference to the caller's layer list rather than a copy, so later changes to
        /// that list show up in this VisState.
        /// </summary>
        public VisState(List<LayerConfig> layersInput, TimeFilter filter)
        {
            // A null filter leaves the empty default in place; a non-null one replaces it with a
            // single-item list, so this constructor sets at most one time filter.
            if (filter != null)
            {
                filters = new List<TimeFilter>() { filter };
            }

            this.layers = layersInput;

        }

        /// <summary>
        /// Holds whatever list the constructor received, null included.
        /// </summary>
        public List<LayerConfig> layers { get; set; }

        // https://kepler.gl/api/spec.html#/definitions/InteractionConfig
        public object interactionConfig { get; set; }
    }

    /// <summary>
    /// Only a constructor with parameters is declared, so every instance gets its layers and
    /// optional filter, and both go straight into its VisState.
    /// </summary>
    public class ConfigV1
    {
        public MapState mapState { get; set; } = new();
        public MapStyle mapStyle { get; set; } = new()
        {
            styleType = "customStyleType",
            mapStyles = new
            {
                customStyleType = new
                {
                    accessToken = "YOUR_MAPBOX_ACCESS_TOKEN",
                    custom = true,
                    icon = "https://api.mapbox.com/styles/v1/example-user/example-style/static/-122.3391,37.7922,9,0,0/400x300?access_token=YOUR_MAPBOX_ACCESS_TOKEN&logo=false&attribution=false",
                    id = "customStyleType",
                    label = "Satellite Streets Block Number",
                    url = "mapbox://styles/example-user/example-style"
                }
            }
        };

        public ConfigV1(List<LayerConfig> layers, TimeFilter filter)
        {
            // Enables the click tooltip and lists SystemPropertyMapModel columns by nameof, so
            // renaming one of those properties renames the column shown. The list leaves out
            // geofence, property_types, created_utc, lat, lng and circle_coverage.
            visState = new VisState(layers, filter)
            {
                // Set the fields displayed when the user clicks on a point/line on the map
                interactionConfig = new
                {
                    tooltip = new
                    {
                        fieldsToShow = new
                        {
                            dataSetId = new List<string>()
                            {
                                nameof(SystemPropertyMapModel.paid_type),
                                nameof(SystemPropertyMapModel.company_property_subscription_level),
                                nameof(SystemPropertyMapModel.property_id_name),
                                nameof(SystemPropertyMapModel.address),
                                nameof(SystemPropertyMapModel.company_id_name),
                                nameof(SystemPropertyMapModel.contact_type),
                                nameof(SystemPropertyMapModel.contact_name),
                                nameof(SystemPropertyMapModel.contact_email),
                                nameof(SystemPropertyMapModel.contact_phone),
                                nameof(SystemPropertyMapModel.check_in_90_days),
                                nameof(SystemPropertyMapModel.check_in_total),
                            }
                        },
                        enabled = true
                    }
                }
            };
        }

        public VisState visState { get; set; }
    }

    /// <summary>
    /// A time-range filter over one dataset; its name, type, enlarged flag and plotType default to
    /// a date histogram.
    /// </summary>
    public class TimeFilter
    {
        public string id { get; set; } = "";
        public string name { get; set; } = "Date";
        public string type { get; set; } = "timeRange";
        public bool enlarged { get; set; } = true;

        /*
       *
       * histogram style: ".visState.filters.plotType.histogram"
       * will bring it back to its default state where you can adjust
       * the date range.
       *
       */
        public string plotType { get; set; } = "histogram";

        /// <summary>
        /// Times are in milliseconds and are stored as value = [start, end]; for example, a start
        /// of 1,000 and an end of 86,401,000 spans one day of 86,400,000 ms.
        /// </summary>
        public TimeFilter(string dataSetId, long startTimeMs, long endTimeMs)
        {
            // dataId must equal the id of the DataSetVersioned this filter is meant to act on.
            dataId = dataSetId;
            value = new() { startTimeMs, endTimeMs };
        }

        public string dataId { get; set; }
        public List<long> value { get; set; }
    };

    /// <summary>
    /// Strongly typed fields for kepler.
    /// </summary>
    public class Field
    {
        public string name { get; set; }
        public string type { get; set; }

        // Date/time string format. Only applies to dates.
        public string format { get; set; }

        // Call MakeFields once to get fields for the first feature.
        public static List<Field> MakeFields(Feature feature)
        {
            // Every field list begins with _geojson, the column that holds the whole Feature in
            // each row and that PolygonLayerConfig reads its shapes from.
            List<Field> fields = new List<Field>()
            {
                new Field()
                {
                    name = "_geojson",
                    type = "geojson",
                    format = ""
                }
            };

            // With no feature (an empty collection) or a feature without properties, the result is
            // only the _geojson field.
            if (feature == null || !feature.Properties.Any())
            {
                return fields;
            }

            // na, int64, unknown, timestamp, date, datetime, boolean, real, string, geojson also exist.
            foreach (var p in feature.Properties)
            {
                string type;
                string format;

                // A null property value gives TypeCode.Empty, which falls to the default below.
                switch (Type.GetTypeCode(p.Value?.GetType()))
                {
                    // Example: a Double property area yields a field named area of type real with
                    // an empty format, and a DateTime property created_utc yields type timestamp
                    // with the fixed format string.
                    case TypeCode.Single:
                    case TypeCode.Double:
                    case TypeCode.Decimal:
                        type = "real";
                        format = "";
                        break;
                    case TypeCode.DateTime:
                        type = "timestamp";
                        format = "YYYY - M - DTH:m:s";
                        break;
                    case TypeCode.String:
                        type = "string";
                        format = "";
                        break;
                    case TypeCode.Int16:
                    case TypeCode.Int32:
                    case TypeCode.UInt32:
                    case TypeCode.Int64:
                    case TypeCode.UInt64:
                    // Integer type codes share the default branch, so Boolean, Byte, Char, Object
                    // and any other unlisted code are also labelled integer.
                    default:
                        type = "integer";
                        format = "";
                        break;
                }

                // Fields follow the first feature's property order, and that order must match the
                // Values order of every row that DataSetVersioned builds.
                fields.Add(new Field()
                {
                    name = p.Key,
                    type = type,
                    format = format
                });
            }

            return fields;
        }
    }

    /// <summary>
    /// One kepler dataset, where each row in allData lines up column for column with the entries in
    /// fields.
    /// </summary>
    public class DataSetV1
    {
        /// <summary>
        /// Default dataset colour, given as the RGB triple 50, 50, 50.
        /// </summary>
        public List<int> color { get; set; } = new() { 50, 50, 50 };
        /// <summary>
        /// Stores the given row and field lists as they are.
        /// </summary>
        public DataSetV1(string idInput, string labelInput, List<List<object>> dataFormatted, List<Field> fieldList)
        {
            id = idInput;
            label = labelInput;
            allData = dataFormatted;
            fields = fieldList;
        }

        public string id { get; set; }
        public string label { get; set; }
        public List<List<object>> allData { get; set; }
        public List<Field> fields { get; set; }
    }

    public class PolygonLayerConfig : LayerConfig
    {
        /// <summary>
        /// Draws geojson shapes from the _geojson column with a stroke at 0.8 opacity and a fill at
        /// 0.2 opacity, which is drawn only when isFilled is true.
        /// </summary>
        public PolygonLayerConfig(string dataSetId, string label, Color color, bool isFilled = false)
        {
            // Example: ControlAreaBlue (#305BA1) becomes [48, 91, 161], which is used as both the
            // stroke colour and the fill colour.
            var colorInt = ColorToIntList(color);

            // The id is left empty here, whereas PointLayerConfig uses the label as its id.
            id = "";
            type = "geojson";

            config = new
            {
                dataId = dataSetId,
                label = label,
                color = colorInt,

                columns = new
                {
                    geojson = "_geojson"
                },

                isVisible = true,

                // Kepler is drawing circles on polygons minimum 16; no polygon layer display option exists to my knowledge
                visConfig = new
                {
                    opacity = 0.2,
                    strokeOpacity = 0.8,
                    thickness = 0.5,
                    stroked = true,
                    filled = isFilled,
                    strokeColor = colorInt,
                    color = colorInt,
                    colorRange = new
                    {
                        name = "Custom Palette",
                        type = "custom",
                        category = "Custom",
                        colors = new List<string>() { "#DA102C", "#213E9A", "#5CE631", "#F9E200" }
                    }
                }
            };

            // Inside LayerConfig subclasses, Field resolves to the nested LayerConfig.Field, which
            // has only a name and a type. Colour is keyed on the paid_type string column with an
            // ordinal scale.
            this.visualChannels = new VisualChannels()
            {
                colorField = new Field()
                {
                    name = nameof(SystemPropertyMapModel.paid_type),
                    type = "string"
                },
                colorScale = "ordinal",
                strokeColorScale = "quantile",
                sizeScale = "linear"
            };
        }
    }

    public class PointLayerConfig : LayerConfig
    {
        public PointLayerConfig(string dataSetId, string label, Color color, bool isFilled = false, bool defaultVisibility = true)
        {
            var colorInt = ColorToIntList(color);

            // The label doubles as the layer id, so two point layers with the same label end up
            // sharing an id.
            id = label;
            type = "point";

            // Coordinates come from columns named Lat and Lng, so the dataset's fields must
            // include those exact names; the radius is fixed at 10.
            config = new
            {
                dataId = dataSetId,
                label = label,
                color = colorInt,
                columns = new
                {
                    lat = "Lat",
                    lng = "Lng"
                },
                isVisible = defaultVisibility,
                visConfig = new
                {
                    radius = 10,
                    fixedRadius = true,
                    opacity = 0.5,
                    strokeOpacity = 1.0,
                    outlineThickness = 1,
                    stroked = true,
                    filled = isFilled,
                    strokeColor = colorInt,
                    color = colorInt
                }
            };

            // The size channel points at a real-valued column named Radius; no colour field is
            // set, so colorField stays null.
            visualChannels = new VisualChannels()
            {
                colorScale = "quantile",
                strokeColorScale = "quantile",
                sizeScale = "linear",
                sizeField = new Field()
                {
                    name = "Radius",
                    type = "real"
                },
            };
        }
    }

    public class DataSetVersioned
    {
        // "v1" is the only supported version as of now.
        public string version { get; set; } = "v1";

        /// <summary>
        /// Leaves data null.
        /// </summary>
        public DataSetVersioned()
        {
        }
        public DataSetVersioned(FeatureCollection collection, string id, string label)
        {
            // Field types come from the first feature alone; an empty collection gives only the
            // _geojson field and no rows.
            var fields = Field.MakeFields(collection.Features.FirstOrDefault());

            var features = collection.Features;
            List<List<object>> geoJsons = new List<List<object>>();

            foreach (var feature in features)
            {
                // Each row is the Feature itself followed by its property values, so column 0
                // matches _geojson; for example, properties {name: "A", size: 2.5} become
                // [feature, "A", 2.5].
                var rowData = new List<object>() { feature };
                rowData.AddRange(feature.Properties.Values);

                geoJsons.Add(rowData);
            }

            data = new DataSetV1(id, label, geoJsons, fields);
        }

        public DataSetV1 data { get; set; }
    }

    /// <summary>
    /// Defines a map layer configuration.
    /// </summary>
    public class LayerConfig
    {
        public LayerConfig() { }

        /// <summary>
        /// Name of the layer in the legend.
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Allow values: "point", "line", "linechart" or "geojson"
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// Typed as object; PolygonLayerConfig and PointLayerConfig each assign an anonymous object
        /// with a different shape.
        /// </summary>
        public object config { get; set; }

        public object visualChannels { get; set; }

        /// <summary>
        /// Splits a Color into an [R, G, B] integer list; for example, HighRiskRed (#F44336) gives
        /// [244, 67, 54].
        /// </summary>
        protected List<int> ColorToIntList(Color color) =>
            new List<int>
            {
                            color.R,
                            color.G,
                            color.B
            };

        /// <summary>
        /// BitConverter yields "F4-43-36"; with the dashes removed and "#" in front this gives
        /// "#F44336".
        /// </summary>
        protected static string ColorToHex(Color color) =>
            "#" + BitConverter.ToString(new byte[] { color.R, color.G, color.B }).Replace("-", "");

        /// <summary>
        /// Members that are not set stay null; PolygonLayerConfig sets colorField and
        /// PointLayerConfig sets sizeField.
        /// </summary>
        protected class VisualChannels
        {
            public string colorScale { get; set; }
            public Field colorField { get; set; }

            public string strokeColorScale { get; set; }
            public Field strokeColorField { get; set; }

            public string sizeScale { get; set; }
            public Field sizeField { get; set; }
        }

        /// <summary>
        /// Within LayerConfig and its subclasses, this nested Field hides the namespace-level Field
        /// and has no format member.
        /// </summary>
        protected class Field
        {
            // Column name
            public string name { get; set; }
            public string type { get; set; }
        }

        /// <summary>
        /// Lists the three risk colours as hex strings built with ColorToHex, green first
        /// (#39B24A), then yellow, then red.
        /// </summary>
        protected class ColorRange
        {
            public string name = "Risk Levels";
            public string type = "sequential";
            public string category = "Custom";

            public List<string> colors = new List<string>()
            {
              ColorToHex(ColorConstants.LowRiskGreen),
              ColorToHex(ColorConstants.MediumRiskYellow),
              ColorToHex(ColorConstants.HighRiskRed)
            };
        }
    }
}
