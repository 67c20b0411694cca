using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;

namespace FenraLor.API.ResponseDTOs
{
    /// <summary>
    /// Available Mapcache Job statuses
    /// </summary>
    public enum GeoMapCacheJobStatus {
        /// <summary>
        /// Job has failed
        /// </summary>
        Error = 0,
        /// <summary>
        /// Job is still in progress
        /// </summary>
        InProgress = 1,
        /// <summary>
        /// Job completed successfully
        /// </summary>
        Complete = 2
    }



   
}
