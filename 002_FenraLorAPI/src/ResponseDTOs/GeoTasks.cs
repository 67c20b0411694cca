/*
 * Resource list of GeoTask items; the class only fixes the generic item type.
 */
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    public class GeoTasks : GeoResourceList<GeoTask>
    { }
}
