/*
 * Reads GeoJSON features through ServiceStack.Text and checks that the geometry's coordinates come
 * out as arrays nested to match the geometry type. Read wraps each geometry in one fixed feature
 * that has an id and a created property.
 */
using FenraLor.API;
using ServiceStack.Text;
using Xunit;

namespace Tests
{
    public class GeoJsonTests
    {
        private static GeoJsonFeature Read(string geometry)
        {
            return JsonSerializer.DeserializeFromString<GeoJsonFeature>(
                "{\"type\":\"feature\",\"id\":\"84445740-31df-4143-9b29-278e4118361b.299\",\"geometry\":" + geometry +
                ",\"properties\":{\"created\":\"2015-06-12T03:08:49Z\"}}");
        }

        [Fact]
        public void V2FeatureGivesItsIdPropertiesAndCoordinates()
        {
            // The geometry type is written in lower case here, and "point" still gives a flat
            // double[] of three values.
            var feature = Read("{\"type\":\"point\",\"coordinates\":[1.5,2.5,3.5]}");
            Assert.Equal("84445740-31df-4143-9b29-278e4118361b.299", feature.id);
            Assert.Equal("2015-06-12T03:08:49Z", feature.properties["created"]);
            Assert.Equal(new[] { 1.5, 2.5, 3.5 }, (double[])feature.geometry.coordinates);
        }

        [Fact]
        public void LinesAndPolygonsKeepTheirNesting()
        {
            // A LineString gives double[][] and a polygon gives double[][][]. A multipoint type
            // leaves coordinates null.
            var line = (double[][])Read("{\"type\":\"LineString\",\"coordinates\":[[1,2],[3,4]]}").geometry.coordinates;
            Assert.Equal(new[] { 3.0, 4.0 }, line[1]);

            var polygon = (double[][][])Read("{\"type\":\"polygon\",\"coordinates\":[[[0,0],[1,0],[1,1],[0,0]]]}").geometry.coordinates;
            Assert.Equal(4, polygon[0].Length);
            Assert.Equal(new[] { 1.0, 1.0 }, polygon[0][2]);

            Assert.Null(Read("{\"type\":\"multipoint\",\"coordinates\":[[1,2]]}").geometry.coordinates);
        }
    }
}
