/*
 * Resource list of GeoLayer items, with no members beyond its generic base.
 */
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    public class GeoLayers : GeoResourceList<GeoLayer>
    { }
}
