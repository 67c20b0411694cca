using System;
using System.Runtime.InteropServices;

// The native processor's own C++ types, declared in C# for the managed side. Their layout must stay
// the same as the native processor's (stubs/BaselineProcessor/BaselineProcessor.c for the stand-in).

namespace nsBaselineProcessor
{
    /// <summary>
    /// The processor itself; the managed side only holds pointers to it.
    /// </summary>
    public struct aBaselineProcessor
    {
    }

    public unsafe struct cPointOccupationDefinition
    {
        public const int PointNumberSize = 32;

        public int mPointIdent;
        /// <summary>Null-terminated.</summary>
        public fixed sbyte mPointNumber[PointNumberSize];
        public int mGPSWeekStart;
        public double mGPSSecondsStart;
        public int mGPSWeekEnd;
        public double mGPSSecondsEnd;
        public double mBottomOfAntennaHeightOverMarker;
    }

    /// <summary>
    /// Holds how many parameter records a result's mmParameter points to.
    /// </summary>
    public struct cParameterList
    {
        public int mNstrValue;
    }

    public unsafe struct cParameter
    {
        public const int KeySize = 32;

        /// <summary>Null-terminated.</summary>
        public fixed sbyte maKey[KeySize];
        public double mValue;
    }

    public unsafe struct cPointOccupationResult
    {
        public const int ProcPhaseKeySize = 32;

        /// <summary>Null-terminated.</summary>
        public fixed sbyte mProcPhaseKey[ProcPhaseKeySize];
        public int mPointOccupationStatus;
        /// <summary>2, 3 or 4 for DGPS, float or fixed.</summary>
        public int mSolType;
        public fixed double maRelaBaslinVctrEcefXYZ[3];
        public fixed double maCovarRelaBaslinVctrEnuNEU[6];
        public int mNumSatsMin;
        public int mNumSatsMax;
        public double mPdopMin;
        public double mPdopMax;
        public int mNumEpochs;
        public int mNumObs;
        public cParameterList* maParameter;
        public cParameter* mmParameter;
    }

    public struct cPointOccupationInfo
    {
        public cPointOccupationDefinition mPointOcupD;
        public cPointOccupationResult mPointOcupR;
    }

    public unsafe struct cInitializationConstraint
    {
        public int mPointOcc;
        /// <summary>0 to 4, in the order of ConstraintType.</summary>
        public int mConstraint;
        public fixed double maPosWGS84[3];
        public fixed double maPosCovar[6];
        public double mVSFBHorizDist;
        public double mVSFBVertDist;
    }
}

/// <summary>
/// One epoch as the receiver data reader gives it: this 24-byte header, then the satellite records,
/// 176 bytes apart.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct RRDReader_EpochObsStruct
{
    [FieldOffset(0)] public int mWeek;
    [FieldOffset(8)] public double mTimeOfWeek;
    [FieldOffset(16)] public byte mNumSatellites;
}

/// <summary>
/// One satellite: this 16-byte header, then up to four signal records, 40 bytes apart.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 176)]
public struct RRDReader_SvObsStruct
{
    [FieldOffset(0)] public byte mSvId;
    [FieldOffset(4)] public eRRDSatelliteSystemType mSatelliteSystem;
    [FieldOffset(8)] public byte mNumObs;
}

/// <summary>
/// One signal; bits 0 to 4 of the flags mark code, phase, Doppler, SNR and a cycle slip.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public struct RRDReader_ObsStruct
{
    [FieldOffset(0)] public eRRDObsType mObsType;
    [FieldOffset(4)] public byte mFlags;
    [FieldOffset(8)] public double mCode;
    [FieldOffset(16)] public double mPhase;
    [FieldOffset(24)] public double mDoppler;
    [FieldOffset(32)] public double mSnr;
}

public enum eRRDSatelliteSystemType
{
    eRRD_GPS,
    eRRD_GLONASS,
    eRRD_GALILEO,
    eRRD_QZSS,
    eRRD_BEIDOU
}

public enum eRRDObsType
{
    eRRD_L1CA, eRRD_L1P, eRRD_L1PY, eRRD_L1PX, eRRD_L1PE, eRRD_L2P, eRRD_L2PY, eRRD_L2PX, eRRD_L2PE,
    eRRD_L2CS, eRRD_L5I, eRRD_L5Q, eRRD_L1GLCA, eRRD_L1GLP, eRRD_L2GLCA, eRRD_L2GLP, eRRD_L1A, eRRD_L1B,
    eRRD_L1C, eRRD_E5AI, eRRD_E5AQ, eRRD_E5BI, eRRD_E5BQ, eRRD_E6A, eRRD_E6B, eRRD_E6C, eRRD_L2CM,
    eRRD_L2CL, eRRD_L2CMCL, eRRD_L5IQ, eRRD_E1_BOC_P, eRRD_E1_BOC_D, eRRD_E1_BOC_PD, eRRD_E1_MBOC_P,
    eRRD_E1_MBOC_D, eRRD_E1_MBOC_PD, eRRD_E5A_BPSK_P, eRRD_E5A_BPSK_D, eRRD_E5A_BPSK_PD,
    eRRD_E5B_BPSK_P, eRRD_E5B_BPSK_D, eRRD_E5B_BPSK_PD, eRRD_E5AltBOC_P, eRRD_E5AltBOC_D,
    eRRD_E5AltBOC_PD, eRRD_E5AltBOC_NPD, eRRD_L1BOC, eRRD_B1, eRRD_B2, eRRD_B3, eRRD_X1
}

// The native callback objects. The first four bytes held the C++ vtable pointer on the 32-bit
// original; the managed handle slot follows at offset 4, where Module1 reads it, and the native
// side calls back into Module1 through the function pointers after it.

[StructLayout(LayoutKind.Explicit)]
internal struct ProgressIndicator
{
    [FieldOffset(4)] public int mWrapperRoot;
    [FieldOffset(8)] public IntPtr mBeginProgress;
    [FieldOffset(16)] public IntPtr mReportProgress;
    [FieldOffset(24)] public IntPtr mEndProgress;
}

[StructLayout(LayoutKind.Explicit)]
internal struct ProcessorBridge
{
    [FieldOffset(4)] public int mWrapperRoot;
    [FieldOffset(8)] public IntPtr mSetPosInfo;
}

[StructLayout(LayoutKind.Explicit)]
internal struct GnssMeasurementEpochReader
{
    [FieldOffset(4)] public int mEpochListRoot;
    [FieldOffset(8)] public IntPtr mAddEpochObservations;
}

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal unsafe delegate void ProgressPhaseCallback(ProgressIndicator* p, sbyte* processPhase);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe delegate bool ReportProgressCallback(ProgressIndicator* p, sbyte* processPhase, int donePercent);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal unsafe delegate void SetPosInfoCallback(ProcessorBridge* p, nsBaselineProcessor.cPointOccupationInfo* occupationInfo);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal unsafe delegate void AddEpochObservationsCallback(GnssMeasurementEpochReader* p, RRDReader_EpochObsStruct* epochObs);
