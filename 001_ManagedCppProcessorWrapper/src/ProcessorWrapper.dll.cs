/*
 * Bridges a native baseline-processing library and managed objects, with most members taking raw
 * pointers. Native epoch buffers are walked at fixed byte offsets, from epoch to satellite records
 * to single measurement records, and the result is built into managed objects. The finished epoch
 * is appended to a managed list, which is reached through a GC handle whose integer value sits
 * four bytes into the native reader. The same handle scheme links the native progress and bridge
 * objects to a ProcessorWrapper, whose events are raised for progress and position info. A slot
 * must be allocated by an Alloc…Root method before its Set or Get methods are used, and freed once
 * by the matching Free…Root method, which zeroes it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper;

internal class Module1
{
	/// <summary>
	/// Every native entry point here uses cdecl, and each string parameter is marshalled as a
	/// null-terminated ANSI string because of its LPStr attribute, whatever CharSet says.
	/// </summary>
	[DllImport("Brimeto.BaselineProcessor.SIGPSL1L2.dll", EntryPoint = "DeleteBaselineProcessor", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
	public unsafe static extern void DeleteBaselineProcessor(void* p);

	[DllImport("Brimeto.BaselineProcessor.SIGPSL1L2.dll", EntryPoint = "QueryBaselineProcessorExt", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
	public unsafe static extern void* QueryGNSSBaselineProcessorExt(nsBaselineProcessor.aBaselineProcessor* pProcessor);

	[DllImport("Brimeto.BaselineProcessor.SIGPSL1L2.dll", EntryPoint = "ReadEpochObservations", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
	public unsafe static extern int ReadEpochObservations(void* pGnssExt, [MarshalAs(UnmanagedType.LPStr)] string fileName, GnssMeasurementEpochReader* reader);

	[DllImport("Brimeto.BaselineProcessor.SIGPSL1L2.dll", EntryPoint = "CreateBaselineProcessor", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
	public unsafe static extern void* CreateBaselineProcessor();

	/// <summary>
	/// The occupations pointer is read as an array of numOccupations entries; progress and bridge
	/// carry at offset 4 the handle slots that the progress methods and SetPosInfo read.
	/// </summary>
	[DllImport("Brimeto.BaselineProcessor.SIGPSL1L2.dll", EntryPoint = "ProcessBaseline", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
	public unsafe static extern int ProcessBaseline(nsBaselineProcessor.aBaselineProcessor* pProcessor, [MarshalAs(UnmanagedType.LPStr)] string referenceFile, [MarshalAs(UnmanagedType.LPStr)] string roverFile, nsBaselineProcessor.cPointOccupationInfo* occupations, int numOccupations, ProgressIndicator* progress, ProcessorBridge* bridge);

	internal unsafe static void AddEpochObservations(GnssMeasurementEpochReader* p, RRDReader_EpochObsStruct* epochObs)
	{
		GnssEpochMeasurements gnssEpochMeasurements = CreateEpochMeasurements(p, epochObs);
		// The list is the target of the GC handle four bytes into the reader; if SetEpochList was
		// never called, the target is null and Add throws NullReferenceException.
		GetEpochList((byte*)p + 4).Add(gnssEpochMeasurements);
	}

	/// <summary>
	/// Reads the epoch layout: int week number at 0, double time of week at 8, a satellite count
	/// byte at 16, and 176-byte satellite records from 24. For a count of 3, records start at 24,
	/// 200 and 376.
	/// </summary>
	internal unsafe static GnssEpochMeasurements CreateEpochMeasurements(GnssMeasurementEpochReader* p, RRDReader_EpochObsStruct* epochObs)
	{
		GnssEpochMeasurements gnssEpochMeasurements = new GnssEpochMeasurements();
		gnssEpochMeasurements.WeekNumber = *(int*)epochObs;
		gnssEpochMeasurements.TimeOfWeek = *(double*)((byte*)epochObs + 8);
		// The count is one byte, so 0 to 255; this guard keeps the do-while from reading one
		// record when the count is zero.
		if (0 < *((byte*)epochObs + 16))
		{
			byte* svObs = (byte*)epochObs + 24;
			int index = 0;
			do
			{
				SatelliteMeasurements satelliteMeasurements = CreateSatelliteMeasurements(p, (RRDReader_SvObsStruct*)svObs);
				if (satelliteMeasurements != null)
				{
					gnssEpochMeasurements.Measurements.Add(satelliteMeasurements);
				}
				index++;
				svObs += 176;
			}
			while (index < *((byte*)epochObs + 16));
		}
		return gnssEpochMeasurements;
	}

	/// <summary>
	/// Reads the satellite layout: ID byte at 0, system enum at 4, observation count byte at 8, and
	/// 40-byte observation records from 16. For two observations, they start at 16 and 56.
	/// </summary>
	internal unsafe static SatelliteMeasurements CreateSatelliteMeasurements(GnssMeasurementEpochReader* p, RRDReader_SvObsStruct* svObs)
	{
		SatelliteMeasurements satelliteMeasurements = new SatelliteMeasurements();
		satelliteMeasurements.ID = *(byte*)svObs;
		// A system value missing from the mapping becomes UnknownSatelliteSystem instead of
		// throwing.
		satelliteMeasurements.System = ToSatelliteSystem(p, *(eRRDSatelliteSystemType*)((byte*)svObs + 4));
		// Same zero guard as for the satellite count: a zero byte yields a satellite with no
		// measurements.
		if (0 < *((byte*)svObs + 8))
		{
			byte* obs = (byte*)svObs + 16;
			int index = 0;
			do
			{
				satelliteMeasurements.Measurements.Add(CreateMeasurement(p, (RRDReader_ObsStruct*)obs));
				index++;
				obs += 40;
			}
			while (index < *((byte*)svObs + 8));
		}
		return satelliteMeasurements;
	}

	/// <summary>
	/// Reads the observation layout: type enum at 0, flag byte at 4, then doubles for code at 8,
	/// phase at 16, Doppler at 24 and SNR at 32. A value whose flag bit is clear is not assigned.
	/// </summary>
	internal unsafe static GnssMeasurement CreateMeasurement(GnssMeasurementEpochReader* p, RRDReader_ObsStruct* obs)
	{
		GnssMeasurement gnssMeasurement = new GnssMeasurement();
		gnssMeasurement.Type = ToObservationType(p, *(eRRDObsType*)obs);
		// Flag bits: 1 code, 2 phase, 4 Doppler, 8 SNR, 16 cycle slip. For flags 19 (16+2+1), code
		// and phase are copied and CycleSlipDetected is true.
		int flags = *((byte*)obs + 4);
		if (HasCode(p, flags))
		{
			gnssMeasurement.Code = *(double*)((byte*)obs + 8);
		}
		if (HasPhase(p, flags))
		{
			gnssMeasurement.Phase = *(double*)((byte*)obs + 16);
		}
		if (HasDoppler(p, flags))
		{
			gnssMeasurement.Doppler = *(double*)((byte*)obs + 24);
		}
		if (HasSnr(p, flags))
		{
			gnssMeasurement.SNR = *(double*)((byte*)obs + 32);
		}
		gnssMeasurement.CycleSlipDetected = HasCycleSlip(p, flags);
		return gnssMeasurement;
	}

	internal unsafe static SatelliteSystem ToSatelliteSystem(GnssMeasurementEpochReader* p, eRRDSatelliteSystemType satSys)
	{
		return satSys switch
		{
			eRRDSatelliteSystemType.eRRD_GPS => SatelliteSystem.GPS, 
			eRRDSatelliteSystemType.eRRD_GLONASS => SatelliteSystem.GLONASS, 
			eRRDSatelliteSystemType.eRRD_GALILEO => SatelliteSystem.GALILEO, 
			eRRDSatelliteSystemType.eRRD_QZSS => SatelliteSystem.QZSS, 
			eRRDSatelliteSystemType.eRRD_BEIDOU => SatelliteSystem.BEIDOU, 
			_ => SatelliteSystem.UnknownSatelliteSystem, 
		};
	}

	/// <summary>
	/// An observation type missing from the mapping becomes UnknownObservationType.
	/// </summary>
	internal unsafe static ObservationType ToObservationType(GnssMeasurementEpochReader* p, eRRDObsType obsType)
	{
		return obsType switch
		{
			eRRDObsType.eRRD_L1CA => ObservationType.L1CA, 
			eRRDObsType.eRRD_L1P => ObservationType.L1P, 
			eRRDObsType.eRRD_L1PY => ObservationType.L1PY, 
			eRRDObsType.eRRD_L1PX => ObservationType.L1PX, 
			eRRDObsType.eRRD_L1PE => ObservationType.L1PE, 
			eRRDObsType.eRRD_L2P => ObservationType.L2P, 
			eRRDObsType.eRRD_L2PY => ObservationType.L2PY, 
			eRRDObsType.eRRD_L2PX => ObservationType.L2PX, 
			eRRDObsType.eRRD_L2PE => ObservationType.L2PE, 
			eRRDObsType.eRRD_L2CS => ObservationType.L2CS, 
			eRRDObsType.eRRD_L5I => ObservationType.L5I, 
			eRRDObsType.eRRD_L5Q => ObservationType.L5Q, 
			eRRDObsType.eRRD_L1GLCA => ObservationType.L1GLCA, 
			eRRDObsType.eRRD_L1GLP => ObservationType.L1GLP, 
			eRRDObsType.eRRD_L2GLCA => ObservationType.L2GLCA, 
			eRRDObsType.eRRD_L2GLP => ObservationType.L2GLP, 
			eRRDObsType.eRRD_L1A => ObservationType.L1A, 
			eRRDObsType.eRRD_L1B => ObservationType.L1B, 
			eRRDObsType.eRRD_L1C => ObservationType.L1C, 
			eRRDObsType.eRRD_E5AI => ObservationType.E5AI, 
			eRRDObsType.eRRD_E5AQ => ObservationType.E5AQ, 
			eRRDObsType.eRRD_E5BI => ObservationType.E5BI, 
			eRRDObsType.eRRD_E5BQ => ObservationType.E5BQ, 
			eRRDObsType.eRRD_E6A => ObservationType.E6A, 
			eRRDObsType.eRRD_E6B => ObservationType.E6B, 
			eRRDObsType.eRRD_E6C => ObservationType.E6C, 
			eRRDObsType.eRRD_L2CM => ObservationType.L2CM, 
			eRRDObsType.eRRD_L2CL => ObservationType.L2CL, 
			eRRDObsType.eRRD_L2CMCL => ObservationType.L2CMCL, 
			eRRDObsType.eRRD_L5IQ => ObservationType.L5IQ, 
			eRRDObsType.eRRD_E1_BOC_P => ObservationType.E1_BOC_P, 
			eRRDObsType.eRRD_E1_BOC_D => ObservationType.E1_BOC_D, 
			eRRDObsType.eRRD_E1_BOC_PD => ObservationType.E1_BOC_PD, 
			eRRDObsType.eRRD_E1_MBOC_P => ObservationType.E1_MBOC_P, 
			eRRDObsType.eRRD_E1_MBOC_D => ObservationType.E1_MBOC_D, 
			eRRDObsType.eRRD_E1_MBOC_PD => ObservationType.E1_MBOC_PD, 
			eRRDObsType.eRRD_E5A_BPSK_P => ObservationType.E5A_BPSK_P, 
			eRRDObsType.eRRD_E5A_BPSK_D => ObservationType.E5A_BPSK_D, 
			eRRDObsType.eRRD_E5A_BPSK_PD => ObservationType.E5A_BPSK_PD, 
			eRRDObsType.eRRD_E5B_BPSK_P => ObservationType.E5B_BPSK_P, 
			eRRDObsType.eRRD_E5B_BPSK_D => ObservationType.E5B_BPSK_D, 
			eRRDObsType.eRRD_E5B_BPSK_PD => ObservationType.E5B_BPSK_PD, 
			eRRDObsType.eRRD_E5AltBOC_P => ObservationType.E5AltBOC_P, 
			eRRDObsType.eRRD_E5AltBOC_D => ObservationType.E5AltBOC_D, 
			eRRDObsType.eRRD_E5AltBOC_PD => ObservationType.E5AltBOC_PD, 
			eRRDObsType.eRRD_E5AltBOC_NPD => ObservationType.E5AltBOC_NPD, 
			eRRDObsType.eRRD_L1BOC => ObservationType.L1BOC, 
			eRRDObsType.eRRD_B1 => ObservationType.B1, 
			eRRDObsType.eRRD_B2 => ObservationType.B2, 
			eRRDObsType.eRRD_B3 => ObservationType.B3, 
			eRRDObsType.eRRD_X1 => ObservationType.X1, 
			_ => ObservationType.UnknownObservationType, 
		};
	}

	/// <summary>
	/// Math.Pow(2, n) cast to int gives the masks 1, 2, 4, 8 and 16 used by these five tests; each
	/// returns true only when its bit is set. For flag 5, HasCode and HasDoppler are true and
	/// HasPhase is false.
	/// </summary>
	internal unsafe static bool HasCode(GnssMeasurementEpochReader* p, int flag)
	{
		return ((int)Math.Pow(2.0, 0.0) & flag) == (int)Math.Pow(2.0, 0.0);
	}

	internal unsafe static bool HasPhase(GnssMeasurementEpochReader* p, int flag)
	{
		return ((int)Math.Pow(2.0, 1.0) & flag) == (int)Math.Pow(2.0, 1.0);
	}

	internal unsafe static bool HasDoppler(GnssMeasurementEpochReader* p, int flag)
	{
		return ((int)Math.Pow(2.0, 2.0) & flag) == (int)Math.Pow(2.0, 2.0);
	}

	internal unsafe static bool HasSnr(GnssMeasurementEpochReader* p, int flag)
	{
		return ((int)Math.Pow(2.0, 3.0) & flag) == (int)Math.Pow(2.0, 3.0);
	}

	internal unsafe static bool HasCycleSlip(GnssMeasurementEpochReader* p, int flag)
	{
		return ((int)Math.Pow(2.0, 4.0) & flag) == (int)Math.Pow(2.0, 4.0);
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static void* AllocEpochListRoot(void* p)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc((object)null);
		*(int*)p = intPtr.ToInt32();
		return p;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeEpochListRoot(void* p)
	{
		IntPtr intPtr = new IntPtr(*(int*)p);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)p = 0;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void* SetEpochList(void* p, List<GnssEpochMeasurements> t)
	{
		IntPtr intPtr = new IntPtr(*(int*)p);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return p;
	}

	[SecuritySafeCritical]
	internal unsafe static List<GnssEpochMeasurements> GetEpochList(void* p)
	{
		IntPtr intPtr = new IntPtr(*(int*)p);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (List<GnssEpochMeasurements>)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeWrapperRoot(void* p)
	{
		IntPtr intPtr = new IntPtr(*(int*)p);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)p = 0;
	}

	/// <summary>
	/// The native occupation info is turned into a managed PointOccupationInfo before the wrapper
	/// raises its position event; the wrapper handle sits four bytes into the bridge.
	/// </summary>
	internal unsafe static void SetPosInfo(ProcessorBridge* p, nsBaselineProcessor.cPointOccupationInfo* occupationInfo)
	{
		PointOccupationInfo pointOccupationInfo = ProcessingHelper.CreatePointOccupationInfo(occupationInfo);
		GetProcessorWrapper((byte*)p + 4).FireSetPosInfoEvent(pointOccupationInfo);
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static void* AllocWrapperRoot(void* p)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc((object)null);
		*(int*)p = intPtr.ToInt32();
		return p;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void* SetProcessorWrapper(void* p, ProcessorWrapper t)
	{
		IntPtr intPtr = new IntPtr(*(int*)p);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return p;
	}

	[SecuritySafeCritical]
	internal unsafe static ProcessorWrapper GetProcessorWrapper(void* p)
	{
		IntPtr intPtr = new IntPtr(*(int*)p);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (ProcessorWrapper)gCHandle.Target;
	}

	/// <summary>
	/// The phase text is read from the native pointer up to its null terminator; the start of a
	/// phase is reported as 0 percent.
	/// </summary>
	internal unsafe static void BeginProgress(ProgressIndicator* p, sbyte* processPhase)
	{
		GetProcessorWrapper((byte*)p + 4).FireProgressEvent(new string(processPhase), 0);
	}

	/// <summary>
	/// Passes the native percentage through and returns FireProgressEvent's bool to the native
	/// caller.
	/// </summary>
	internal unsafe static bool ReportProgress(ProgressIndicator* p, sbyte* processPhase, int DonePercent)
	{
		return GetProcessorWrapper((byte*)p + 4).FireProgressEvent(new string(processPhase), DonePercent);
	}

	/// <summary>
	/// The end of a phase is reported as 100 percent, whatever percentage was last reported.
	/// </summary>
	internal unsafe static void EndProgress(ProgressIndicator* p, sbyte* processPhase)
	{
		GetProcessorWrapper((byte*)p + 4).FireProgressEvent(new string(processPhase), 100);
	}
}
