using System;

namespace Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper
{
    /// <summary>
    /// A known position that constrains the processing of one point occupation.
    /// </summary>
    [Serializable]
    public class InitializationConstraint
    {
        /// <summary>
        /// The arrays are allocated here so the native copy can index into them directly: 3 for
        /// the WGS84 position, 6 for its covariance.
        /// </summary>
        public InitializationConstraint()
        {
            m_aPosWGS84 = new double[3];
            m_aPosCovar = new double[6];
        }

        public int m_PointOccupationIndex;

        public ConstraintType m_ConstraintType;

        public double[] m_aPosWGS84;

        public double[] m_aPosCovar;

        public double m_VSFBHorizDistance;

        public double m_VSFBVertDistance;
    }
}
