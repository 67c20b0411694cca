// Stand-in for the Geo library, which no registry serves: the GeoJSON feature and feature collection
// that request and response DTOs use as property and return types.
namespace Geo.IO.GeoJson
{
    public class Feature
    {
    }

    public class FeatureCollection
    {
    }
}
