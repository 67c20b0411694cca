using System;

namespace Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper
{
    /// <summary>
    /// One point occupation: what was asked for and what the processor found.
    /// </summary>
    [Serializable]
    public class PointOccupationInfo
    {
        public PointOccupationDefinition m_PointOccupationDefinition;

        public PointOccupationResult m_PointOccupationResult;
    }
}
