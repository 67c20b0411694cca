/*
 * Resource list of GeoTemplateField items, declaring nothing beyond its generic base.
 */
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    public class GeoTemplateFields : GeoResourceList<GeoTemplateField>
    { }
}
