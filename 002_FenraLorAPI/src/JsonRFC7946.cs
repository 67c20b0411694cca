using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using ServiceStack.Text;

namespace FenraLor.API
{
    /*
     * Classes that represent the json-encoded feature with geometry objects returned by the v2 API.
     * The JSON geometry objects conform to RFC 7946 (https://tools.ietf.org/html/rfc7946)
     * with the exception of "crs".
     * 
     * And individual feature contains the standard feature properties known to the v1 serialization (i.e. id, tags, images).
     * Also, the SRS has been removed.
     * 
     * The serialized JSON returned by the v2 API look likes so:
     * 
     * {
	 *	   "type": "feature",
	 *	   "id": "84445740-31df-4143-9b29-278e4118361b.299",
	 *	   "geometry": {
	 *		    "type": "point",
	 *	        "coordinates": [x, y, z]
     *	    },
	 *	    "properties": {
	 *		  "last_modified": "2015-06-12T03:08:49Z",
	 *		  "created": "2015-06-12T03:08:49Z"
	 *	    }
     *  }
     *   
     * There are several ways this class could be used, however basing the return type of the feature service
     * on this class gives a good illustration of what is being returned. 
     */
#pragma warning disable 1591    // need this since we don't really need the doc comments for this single class
    public class GeoJsonFeature
    {
        /// <summary>
        /// Member names are lowercase so they serialize directly as the GeoJSON keys.
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// Kept as object so both string and numeric ids survive deserialization.
        /// </summary>
        public object id { get; set; }          // a string in all cases that have been seen 
        public Geometry geometry { get; set; }

        public Dictionary<string, object> properties { get; set; }
    }

    /// <summary>
    /// Class to decode geojson geometry
    /// Single shot class for absolute minimal use in the Online API
    /// </summary>
    public class Geometry
    {
        /// <summary>
        /// The coordinates property dispatches on this value, so type must be set before
        /// coordinates, or ToUpper fails on null.
        /// </summary>
        public string type { get; set; }            // Base geometry type (point, multipoint, linestring, multipolygon, geometrycollection)
        public object coordinates
        {
            get
            {
                // Only point, line string and polygon are mapped; any other type reads as null.
                switch (type.ToUpper())
                {
                    case "POINT":
                        return coordinatesPoint;
                    case "LINESTRING":
                        return coordinatesLine;
                    case "POLYGON":
                        return coordinatesPolygon;
                    default:
                        return null;
                }
            }
            set
            {
                // The incoming value must be a JSON string, because a non-string value fails the
                // cast.
                string m = (string)value;
                switch (type.ToUpper())
                {
                    case "POINT":
                        coordinatesPoint =  ServiceStack.Text.JsonSerializer.DeserializeFromString<double[]>(m);
                        break;
                    case "LINESTRING":
                        coordinatesLine = ServiceStack.Text.JsonSerializer.DeserializeFromString<double[][]>(m);
                        break;
                    case "POLYGON":
                        coordinatesPolygon = ServiceStack.Text.JsonSerializer.DeserializeFromString<double[][][]>(m);
                        break;
                    // For any other type the value is silently discarded.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Nesting depth matches the geometry: a point is [x,y,z], a line is an array of points,
        /// and a polygon is an array of rings.
        /// </summary>
        double[] coordinatesPoint;
        double[][] coordinatesLine;
        double[][][] coordinatesPolygon;
    }
}
#pragma warning restore 1591 
