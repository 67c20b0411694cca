namespace Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper
{
    /// <summary>
    /// The declared order must stay the same: the native constraint codes 0 to 4 are converted to
    /// and from this enum by position.
    /// </summary>
    public enum ConstraintType
    {
        Invalid,
        Full_3D,
        Horizontal,
        Vertical,
        VSFB
    }
    /// <summary>
    /// The declared order must stay the same: native solution codes 2 to 4 are converted to and from
    /// this enum by position.
    /// </summary>
    public enum ProcessSolutionType
    {
        DGPS,
        Float,
        Fixed
    }
    /// <summary>
    /// Ok through BadPosition equal native codes 1 to 5 by position, and Invalid equals 0.
    /// </summary>
    public enum PointOccupationStatus
    {
        Invalid,
        Ok,
        NotProcessed,
        NoDataFound,
        TooFewSats,
        BadPosition
    }

    /// <summary>
    /// Processor return values; untracked will not show up anywhere 
    /// and should be added to this list when they appear
    /// </summary>
    public enum InternalProcessorStatus
    {
        StatusInvalid,
        Ok,
        Aborted,
        BadParameters,
        MissingRef,
        MissingRover,
        Missing_Eph,
        BadRef,
        BadRover,
        BadEph,
        NoCommonData,
        NoEphemeris,
        NoMemory,
        NoIonoModel,
        GnssInfoError
    };
}
