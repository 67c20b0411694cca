/*
 * Reports progress of a collection task. It holds the total feature count, the collected and newly
 * collected feature ids with their counts, the number of user allocations, and creation and
 * modification times.
 */
using System;
using System.Collections.Generic;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    [GeoResourcePrefixName("task")]
    public partial class GeoTask : GeoResource
    {
        public int TotalFeatures { get; set; }

        public IEnumerable<string> CollectedFeatureIDs { get; set; }

        /// <summary>
        /// A separate integer that is not derived from CollectedFeatureIDs here, so the count and
        /// the list must be kept in step.
        /// </summary>
        public int CollectedFeatures { get; set; }

        public IEnumerable<string> NewCollectedFeatureIDs { get; set; }

        public int NewCollectedFeatures { get; set; }

        public int TotalUserTaskAllocations { get; set; }

        public DateTime CreatedUtc { get; set; }

        public DateTime LastModifiedUtc { get; set; }
    }
}
