namespace Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper
{
    /// <summary>
    /// Satellite systems of a measurement; a system the reader does not know is Unknown.
    /// </summary>
    public enum SatelliteSystem
    {
        UnknownSatelliteSystem,
        GPS,
        GLONASS,
        GALILEO,
        QZSS,
        BEIDOU
    }

    /// <summary>
    /// Signal types of a measurement; a type the reader does not know is Unknown.
    /// </summary>
    public enum ObservationType
    {
        UnknownObservationType,
        L1CA, L1P, L1PY, L1PX, L1PE, L2P, L2PY, L2PX, L2PE, L2CS, L5I, L5Q, L1GLCA, L1GLP, L2GLCA, L2GLP,
        L1A, L1B, L1C, E5AI, E5AQ, E5BI, E5BQ, E6A, E6B, E6C, L2CM, L2CL, L2CMCL, L5IQ, E1_BOC_P,
        E1_BOC_D, E1_BOC_PD, E1_MBOC_P, E1_MBOC_D, E1_MBOC_PD, E5A_BPSK_P, E5A_BPSK_D, E5A_BPSK_PD,
        E5B_BPSK_P, E5B_BPSK_D, E5B_BPSK_PD, E5AltBOC_P, E5AltBOC_D, E5AltBOC_PD, E5AltBOC_NPD, L1BOC,
        B1, B2, B3, X1
    }
}
