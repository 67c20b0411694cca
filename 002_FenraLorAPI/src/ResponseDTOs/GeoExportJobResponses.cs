/*
 * Response contracts for export jobs. A single job carries its name, status, download links,
 * format, SRS, layer, scope, download expiry and deleted flag, and a GeoResourceList holds many
 * jobs. Format and scope use the same GeoExportFormat and GeoExportScope types as the GeoExport
 * request.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLor.API.Common.Base;
using FenraLor.API.RequestDTOs;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "exportjob", Namespace = "http://api.geodata.example/exportjobs_data")]
    [GeoResourcePrefixName("exportjob")]
    public class GeoExportJob : GeoResource
    {
        [DataMember(Name = "name", Order = 1)]
        public string Name { get; set; }

        [DataMember(Name = "status", Order = 2)]
        public GeoExportJobStatus Status { get; set; }

        /// <summary>
        /// The wire name is "taglink", so renaming the property leaves the JSON key unchanged.
        /// </summary>
        [DataMember(Name = "taglink", Order = 3)]
        public string TarLink { get; set; }

        /// <summary>
        /// This is a sequence, so one job can expose several zip links.
        /// </summary>
        [DataMember(Name = "ziplink", Order = 4)]
        public IEnumerable<string> ZipLink { get; set; }

        [DataMember(Name = "downloaded", Order = 5)]
        public bool Downloaded { get; set; }

        [DataMember(Name = "format", Order = 6)]
        public GeoExportFormat ExportFormat { get; set; }

        [DataMember(Name = "export_srs", Order = 7)]
        public string ExportSRS { get; set; }

        [DataMember(Name = "layer_name", Order = 8)]
        public string LayerName { get; set; }

        [DataMember(Name = "scope", Order = 9)]
        public GeoExportScope ExportScope { get; set; }

        /// <summary>
        /// Nullable and still emitted, so a missing expiry appears as null rather than being left
        /// out.
        /// </summary>
        [DataMember(Name = "download_expires", Order = 10)]
        public DateTime? DownloadExpireDate { get; set; }


        /// <summary>
        /// Sent under the key "deleted", not under the property name.
        /// </summary>
        [DataMember(Name = "deleted", Order = 11)]
        public bool FeaturesDeleted { get; set; }
    }

    [CollectionDataContract(Namespace = "http://api.geodata.example/exportjobs_data", Name = "exportJobs",
        ItemName = "exportjob", KeyName = "uuid", ValueName = "exportjob")]
    public class GeoExportJobs : GeoResourceList<GeoExportJob>
    {
    }
}
