/*
 * Pairs a template model with a flag telling whether the template has active tasks.
 */
using FenraLor.API.Common.Base;
using FenraLor.API.Template;

namespace FenraLor.API.ResponseDTOs
{
    public partial class GeoTemplate : GeoResource
    {
        public TemplateModel Template { get; set; }

        public bool HasActiveTasks { get; set; }
    }
}
