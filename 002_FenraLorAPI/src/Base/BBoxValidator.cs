/*
 * Checks that a string property holds well-known text for a single polygon, using
 * NetTopologySuite's WKT reader. Text that fails to parse, or parses to any other geometry type,
 * fails the check.
 */
using System;
using GeoAPI.Geometries;
using NetTopologySuite.IO;
using ServiceStack.FluentValidation.Validators;

namespace FenraLor.API.Base
{
    public class BBoxValidator : PropertyValidator
    {
        public BBoxValidator()
            : base("Property '{PropertyName}' must have only valid polygon queries", "InValidPolygonQuery")
        { }

        protected override bool IsValid(PropertyValidatorContext context)
        {
            var geo = context.PropertyValue as string;
            IGeometry geometry = null;
            // A null or empty value skips parsing and counts as valid, so this check alone does
            // not make the property required.
            if (!string.IsNullOrEmpty(geo))
            {
                WKTReader wktReader = new WKTReader();
                try
                {
                    geometry = wktReader.Read(geo);
                    // Only the exact Polygon type passes, so a MultiPolygon or a Point is rejected
                    // as well.
                    if (geometry.OgcGeometryType != OgcGeometryType.Polygon)
                        return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
