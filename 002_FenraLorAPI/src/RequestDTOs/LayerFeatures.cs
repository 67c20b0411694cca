/*
 * Names a layer, the feature IDs chosen within it and an optional template id; GeoJobLayerFeatures
 * is a resource list of these.
 */
using System.Collections.Generic;
using FenraLor.API.Common.Base;

namespace FenraLor.API.RequestDTOs
{
    public class LayerFeatures : GeoResource
    {
        public string LayerName { get; set; }

        public IEnumerable<string> FeatureIDs { get; set; }

        public int? TerraflexTemplateId { get; set; }
    }

    public class GeoJobLayerFeatures : GeoResourceList<LayerFeatures>
    {}
}
