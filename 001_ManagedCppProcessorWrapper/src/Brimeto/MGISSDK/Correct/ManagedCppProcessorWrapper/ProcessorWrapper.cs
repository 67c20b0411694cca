using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper
{
    /// <summary>
    /// Our delegate type
    /// We use return of false allow the user to abort the progress activity
    /// </summary>
    /// <param name="procphase">The process phase that's being iterated on</param>
    /// <param name="percent">The percentage complete</param>
    public delegate bool BaseLineProgressDelegate(String procphase, int percent);

    /// <summary>
    /// Our delegate type
    /// </summary>
    /// <param name="ptInfo">PointOccupationInfo Set by the processor</param>
    public delegate void SetPositionInfoDelegate(PointOccupationInfo ptInfo);

	public class ProcessorWrapper
	{
		public event BaseLineProgressDelegate OnProgress;

		/// <summary>
		/// Returned as a single byte so native code gets a one-byte bool. Returning false means
		/// "abort"; with no subscriber nobody aborts, so it returns true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool FireProgressEvent(String procphase, int percent)
		{
			// The handler is copied first so that a subscriber removed on another thread cannot
			// cause a null call between the check and the call.
			BaseLineProgressDelegate copy = OnProgress;
			if (copy != null)
				return copy(procphase, percent);
			else
				return true;
		}

		public event SetPositionInfoDelegate OnSetPositionInfo;

		public void FireSetPosInfoEvent(PointOccupationInfo ptInfo)
		{
			// Copied for the same reason as in FireProgressEvent. With no subscriber the info is
			// dropped silently.
			SetPositionInfoDelegate copy = OnSetPositionInfo;
			if (copy != null)
				copy(ptInfo);
		}

		/// <summary>
		/// Reads the product version from the processor DLL file found in the application base
		/// directory. It throws if the file is missing.
		/// </summary>
		public static Version ProcessorVersion
		{
			get
			{
                string dll = System.AppDomain.CurrentDomain.GetData("APPBASE") as string;
				string fn = Path.Combine(dll,
					"Brimeto.BaselineProcessor.SIGPSL1L2.dll");
				var vinfo = FileVersionInfo.GetVersionInfo(fn);
				return new Version(vinfo.ProductMajorPart, vinfo.ProductMinorPart, vinfo.ProductBuildPart, vinfo.ProductPrivatePart);
			}
		}
        /// <summary>
        /// Virtual so that a subclass can supply its own processor. Whatever this returns must be
        /// freed through DeleteProcessor.
        /// </summary>
        protected unsafe virtual nsBaselineProcessor.aBaselineProcessor* CreateProcessor()
        {
            
            return (nsBaselineProcessor.aBaselineProcessor*)Module1.CreateBaselineProcessor() ;
        }
        protected unsafe virtual void DeleteProcessor(nsBaselineProcessor.aBaselineProcessor* proc)
        {
            Module1.DeleteBaselineProcessor(proc);
        }

		// The native processor calls back into Module1 through these; being static, they live as long
		// as the function pointers made from them.
		private unsafe static readonly ProgressPhaseCallback beginProgress = Module1.BeginProgress;
		private unsafe static readonly ReportProgressCallback reportProgress = Module1.ReportProgress;
		private unsafe static readonly ProgressPhaseCallback endProgress = Module1.EndProgress;
		private unsafe static readonly SetPosInfoCallback setPosInfo = Module1.SetPosInfo;

		/// <summary>
		/// Runs the native processor on a baseline. Progress arrives through OnProgress, where a false
		/// answer aborts the run; each occupation's result arrives through
		/// OnSetPositionInfo. Every occupation needs a definition and a result.
		/// </summary>
		public unsafe InternalProcessorStatus ProcessBaseLine(string referenceFile, string roverFile, IList<PointOccupationInfo> occupations)
		{
			int count = occupations.Count;
			var infos = new nsBaselineProcessor.cPointOccupationInfo[count];
			var parameterCounts = new nsBaselineProcessor.cParameterList[count];
			// Ten parameter records an occupation, as PointOccupationResult holds ten.
			var parameters = new nsBaselineProcessor.cParameter[count * 10];
			var progress = new ProgressIndicator
			{
				mBeginProgress = Marshal.GetFunctionPointerForDelegate(beginProgress),
				mReportProgress = Marshal.GetFunctionPointerForDelegate(reportProgress),
				mEndProgress = Marshal.GetFunctionPointerForDelegate(endProgress)
			};
			var bridge = new ProcessorBridge { mSetPosInfo = Marshal.GetFunctionPointerForDelegate(setPosInfo) };
			int status;
			fixed (nsBaselineProcessor.cPointOccupationInfo* info = infos)
			fixed (nsBaselineProcessor.cParameterList* parameterCount = parameterCounts)
			fixed (nsBaselineProcessor.cParameter* parameter = parameters)
			{
				for (int i = 0; i < count; i++)
				{
					info[i].mPointOcupR.maParameter = parameterCount + i;
					info[i].mPointOcupR.mmParameter = parameter + 10 * i;
					ProcessingHelper.ConvertToUnmanagedPointOccupationInfo(occupations[i], info + i);
				}
				// The wrapper goes into the handle slot 4 bytes into each callback object.
				Module1.SetProcessorWrapper(Module1.AllocWrapperRoot((byte*)&progress + 4), this);
				Module1.SetProcessorWrapper(Module1.AllocWrapperRoot((byte*)&bridge + 4), this);
				nsBaselineProcessor.aBaselineProcessor* processor = CreateProcessor();
				try
				{
					status = Module1.ProcessBaseline(processor, referenceFile, roverFile, info, count, &progress, &bridge);
				}
				finally
				{
					DeleteProcessor(processor);
					Module1.FreeWrapperRoot((byte*)&progress + 4);
					Module1.FreeWrapperRoot((byte*)&bridge + 4);
				}
			}
			return ProcessingHelper.MapProcessorStatus(status);
		}
	}
}
