using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLor.API.ResponseDTOs;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// Class representing a task
    /// </summary>
    public partial class GeoTask
    {
        /// <summary>
        /// The task ID
        /// </summary>
        [DataMember]
        public String ID { get; set; }

        /// <summary>
        /// The task name
        /// </summary>
        [DataMember]
        public String Name { get; set; }

        /// <summary>
        /// The notes associated with this task
        /// </summary>
        [DataMember]
        public String Notes { get; set; }

        /// <summary>
        /// The feature global ids that belong to this task
        /// </summary>
        [DataMember]
        public IEnumerable<String> FeatureIDs { get; set; }

        /// <summary>
        /// The time at which the task was created
        /// </summary>
        [DataMember]
        public DateTime CreationDateTime { get; set; }

        /// <summary>
        /// The time at which the task was last modified
        /// </summary>
        [DataMember]
        public DateTime UpdateDateTime { get; set; }

        /// <summary>
        /// The organization that this task belongs to
        /// </summary>
        [DataMember]
        public String OrganizationID { get; set; }

        /// <summary>
        /// The ID of the project that this task belongs to
        /// </summary>
        [DataMember]
        public String ProjectID { get; set; }

    }
}
