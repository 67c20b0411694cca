using System;
using System.Diagnostics.Contracts;
using ServiceStack.ServiceHost;
using FenraLor.API.Common.Base;
using FenraLor.API.ResponseDTOs;

namespace FenraLor.API.RequestDTOs
{
    /// <summary>
    /// Available export formats
    /// </summary>
    public enum GeoExportFormat
    {
        /// <summary>
        /// Comma seperated file - ASCI
        /// </summary>
        CSV = 0,
        /// <summary>
        /// Esri File Geodatabase - Binary
        /// </summary>
        FILEGDB = 1,
        /// <summary>
        /// Esri Shape File - Binary
        /// </summary>
        SHAPE = 2,
        /// <summary>
        /// Keyhole Markup Language - ASCI
        /// </summary>
        OGCKML = 3,
    }

    /// <summary>
    /// Request to create a new export job
    /// </summary>
    [Route("/export/jobs", Verbs = "POST", Summary = "Request a new export job for a given project")]
    public class GeoExportJobsRequest : IReturn<GeoExportJob>{
        
        /// <summary>
        /// Project ID of the data to be exported
        /// </summary>
        public String ProjectId { get; set; }

        /// <summary>
        /// Export format in which to export the data
        /// </summary>
        public GeoExportFormat Format { get; set; }


        /// <summary>
        /// Filter options to apply to the exported data
        /// </summary>
        public GeoExportFilters Filter { get; set; }


        /// <summary>
        /// Indicates whether or not calculated Feature dimensions should be exported (FILEGDB and SHAPE only)
        /// </summary>
        public Boolean IncludeFeatureDimensions { get; set; }

    }
}
