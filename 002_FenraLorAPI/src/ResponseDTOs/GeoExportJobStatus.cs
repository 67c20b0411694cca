using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// Available states for an export job
    /// </summary>
    public enum GeoExportJobStatus
    {
        /// <summary>
        /// The export job has not yet been submitted
        /// </summary>
        Unsubmitted = 0,
        /// <summary>
        /// There was an error processing the export job request
        /// </summary>
        Error = 1,
        /// <summary>
        /// The export job is in progress
        /// </summary>
        [EnumMember(Value = "In Progress")]
        InProgress = 2,
        /// <summary>
        /// The export job has been completed
        /// </summary>
        Complete = 3,
        /// <summary>
        /// No data was found to be exported
        /// </summary>
        NoData = 4,
    }


}
