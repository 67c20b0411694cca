using System;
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
		/// "abort", and with no subscriber it always returns false.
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
				return false;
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
	}
}
