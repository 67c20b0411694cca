/*
 * Resource list of GeoLayerGroup items, adding nothing to its generic base.
 */
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    public class GeoLayerGroups : GeoResourceList<GeoLayerGroup>
    { }
}
