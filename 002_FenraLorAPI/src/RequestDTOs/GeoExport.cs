/*
 * Data contract for the body of an export request. It holds a name, a project, an output format,
 * the feature layers to export, a target SRS, a scope and two flags. The Order values fix the
 * order in which members are serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security;
using FenraLor.API.Common.Base;

namespace FenraLor.API.RequestDTOs
{
    [DataContract(Name = "featureExport", Namespace = "http://api.geodata.example/exportjobs_data")]
    public class GeoExport
    {
        [DataMember(Name = "name", Order = 1)]
        public string Name { get; set; }

        [DataMember(Name = "project_id", Order = 2)]
        public string ProjectId { get; set; }

        [DataMember(Name = "format", Order = 3)]
        public GeoExportFormat ExportFormat { get; set; }

        /// <summary>
        /// LayerFeatures is the owning type that IsQualifiedFeatureIdCollection requires for the
        /// feature ids it checks.
        /// </summary>
        [DataMember(Name = "feature_layers", Order = 4)]
        public IEnumerable<LayerFeatures> FeatureLayers { get; set; }

        [DataMember(Name = "export_srs", Order = 5)]
        public string ExportSRS { get; set; }

        [DataMember(Name = "scope", Order = 6)]
        public GeoExportScope ExportScope { get; set; }

        [DataMember(Name = "mark_as_exported", Order = 7)]
        public bool MarkAsExported { get; set; }

        [DataMember(Name = "images_as_hyperlinks", Order = 8)]
        public bool ImagesAsHyperlinks { get; set; }
    }
}
