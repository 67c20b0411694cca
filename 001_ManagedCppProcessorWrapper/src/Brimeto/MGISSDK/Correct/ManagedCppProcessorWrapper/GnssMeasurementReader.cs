using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper
{
    /// <summary>
    /// Reads receiver data files through the native processor's GNSS extension.
    /// </summary>
    public class GnssMeasurementReader
    {
        // The native reader calls back into Module1 through this; being static, it lives as long as
        // the function pointer made from it.
        private unsafe static readonly AddEpochObservationsCallback addEpochObservations = Module1.AddEpochObservations;

        /// <summary>
        /// Reads every epoch of the file, in file order. It throws if the file can't be opened.
        /// </summary>
        public unsafe List<GnssEpochMeasurements> ReadEpochs(string fileName)
        {
            var epochs = new List<GnssEpochMeasurements>();
            var reader = new GnssMeasurementEpochReader { mAddEpochObservations = Marshal.GetFunctionPointerForDelegate(addEpochObservations) };
            // The list goes into the handle slot 4 bytes into the reader, where Module1 finds it.
            Module1.SetEpochList(Module1.AllocEpochListRoot((byte*)&reader + 4), epochs);
            var processor = (nsBaselineProcessor.aBaselineProcessor*)Module1.CreateBaselineProcessor();
            int read;
            try
            {
                read = Module1.ReadEpochObservations(Module1.QueryGNSSBaselineProcessorExt(processor), fileName, &reader);
            }
            finally
            {
                Module1.DeleteBaselineProcessor(processor);
                Module1.FreeEpochListRoot((byte*)&reader + 4);
            }
            if (read == 0) throw new FileNotFoundException("The receiver data file can't be opened.", fileName);
            return epochs;
        }
    }
}
