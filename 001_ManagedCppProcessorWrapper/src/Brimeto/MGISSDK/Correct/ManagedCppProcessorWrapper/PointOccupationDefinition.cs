using System;
using System.Linq;

namespace Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper
{
    /// <summary>
    /// This is a complex data structure containing the information needed
    /// to define a single point occupation (i.e. a /// portion of the data
    /// that represents the rover collecting data from a single point
    /// over some time range).
    /// </summary>
    [Serializable]
    public class PointOccupationDefinition
    {
        /// <summary>
        /// Internal CORS 7D id
        /// </summary>
        public uint mPointIdent;

        /// <summary>
        /// Information about the survey point's occupation 
        /// </summary>
        public string mPointNumber;

        /// <summary>
        /// The the GPS Week Number of the start
        /// of point occupation
        /// </summary>
        public int mGPSWeekStart;

        /// <summary>
        /// The GPS Time of Week for the start
        /// of point occupation
        /// </summary>
        public double mGPSSecondsStart;



        /// <summary>
        /// The the GPS Week Number of the end
        /// of point occupation
        /// </summary>
        public int mGPSWeekEnd;

        /// <summary>
        /// The GPS Time of Week for the end
        /// of point occupation
        /// </summary>
        public double mGPSSecondsEnd;


        /// <summary>
        /// The height of the bottom of the antenna 
        /// </summary>
        public double mBottomOfAntennaHeightOverMarker;
    }
}
