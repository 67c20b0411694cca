using System;

namespace Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper
{
    /// <summary>
    /// Internal representation of the point occupation results.
    /// </summary>
    [Serializable]
    public class PointOccupationResult
    {
        /// <summary>
        /// The arrays are allocated here so the native copy can index into them directly: 3 for
        /// XYZ, 6 for covariance and 10 slots for parameters.
        /// </summary>
        public PointOccupationResult()
        {
            maBottomOfAntennaPosition = new double[3];
            maCov = new double[6];
            mNumParameters = 0;
            maParameterKey = new string[10];
            maParameterValue = new double[10];
        }

        /// <summary>
        /// Intermediate solution Magic 9 point occ proceess phase key for debugging
        /// </summary>
        public string mProcPhaseKey;

        /// <summary>
        /// The occupation's status.  
        /// </summary>
        public  PointOccupationStatus mPointOccupationStatus;

        /// <summary>
        /// The position mode of the occupation
        /// </summary>
        public ProcessSolutionType mPositionMode;

        /// <summary>
        /// The XYZ for the occupation's reported position. 
        /// </summary>
        public double[] maBottomOfAntennaPosition;

        /// <summary>
        /// The covariance (XX, YY, XY, YZ, XZ, ZZ) for the occupation's position. 
        /// </summary>
        public double[] maCov;

        /// <summary>
        /// The minimum number of satellites observed in the occupation 
        /// </summary>
        public int mNsatsMin;

        /// <summary>
        /// The maximum number of satellites observed in the occupation 
        /// </summary>
        public int mNsatsMax;

        /// <summary>
        /// The minimum PDOP observed during the occupation 
        /// </summary>
        public double mPdopMin;

        /// <summary>
        /// The maximum pdop observed during the occupation
        /// </summary>
        public double mPdopMax;

        /// <summary>
        /// The number of epochs with one or more observations
        /// </summary>
        public int mNumEpochs;

        /// <summary>
        /// The number of SatObs found within the survey
        /// </summary>
        public int mNumSatObs;

        /// <summary>
        /// Holds how many of the ten key/value slots are filled; entries past this count are left
        /// null or zero.
        /// </summary>
        public int mNumParameters;
        public string[] maParameterKey;
        public double[] maParameterValue;
    }
}
