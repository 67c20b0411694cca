// Stand-in for GeoAPI and the GeoAPI-based NetTopologySuite WKT reader, which no registry serves:
// the reading is handed on to NetTopologySuite 2.6.0, whose geometry type is given as an IGeometry.
extern alias nts;

using GeoAPI.Geometries;

namespace GeoAPI.Geometries
{
    /// <summary>
    /// Numbered as NetTopologySuite numbers the OGC geometry types.
    /// </summary>
    public enum OgcGeometryType
    {
        Polygon = 3
    }

    public interface IGeometry
    {
        OgcGeometryType OgcGeometryType { get; }
    }
}

namespace NetTopologySuite.IO
{
    public class WKTReader
    {
        public IGeometry Read(string wellKnownText)
        {
            return new Geometry(new nts::NetTopologySuite.IO.WKTReader().Read(wellKnownText));
        }

        private class Geometry : IGeometry
        {
            private readonly nts::NetTopologySuite.Geometries.Geometry geometry;

            public Geometry(nts::NetTopologySuite.Geometries.Geometry geometry)
            {
                this.geometry = geometry;
            }

            public OgcGeometryType OgcGeometryType => (OgcGeometryType)geometry.OgcGeometryType;
        }
    }
}
