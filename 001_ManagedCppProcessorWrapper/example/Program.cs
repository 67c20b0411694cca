/*
 * Runs one baseline through ProcessorWrapper, then lists the epochs of the rover file. After the
 * reference and rover paths, the arguments come in groups of four, and each group becomes one
 * PointOccupationInfo whose result starts empty. Both handlers are attached before ProcessBaseLine
 * is called: one prints progress, and the other prints each occupation's status, adding the
 * solution figures only for an Ok status. The run's status prints when the call returns. A
 * GnssMeasurementReader then reads the rover path itself and lists every signal of every satellite
 * with the values it carries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper;

namespace ProcessorWrapperExample
{
    /// <summary>
    /// Processes a baseline: prints each progress report and each occupation result, then the
    /// run's status, then each epoch of the rover file.
    /// Usage: ProcessorWrapperExample.exe reference rover (point week start-seconds end-seconds)...
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Accepts two paths plus whole groups of four: 6 arguments give one occupation and 10
            // give two, while 7 or 8 are rejected because (n - 2) % 4 is not 0.
            if (args.Length < 6 || (args.Length - 2) % 4 != 0)
            {
                Console.Error.WriteLine("usage: ProcessorWrapperExample.exe reference rover (point week start-seconds end-seconds)...");
                // Exit code 2 marks bad usage; a completed run returns 0.
                return 2;
            }

            var occupations = new List<PointOccupationInfo>();
            for (int i = 2; i < args.Length; i += 4)
            {
                // Start and end share the one week argument args[i + 1]. The seconds are parsed
                // with the invariant culture, so a value such as 3600.5 parses on any machine,
                // while the week goes through int.Parse with the current culture.
                occupations.Add(new PointOccupationInfo
                {
                    m_PointOccupationDefinition = new PointOccupationDefinition
                    {
                        mPointNumber = args[i],
                        mGPSWeekStart = int.Parse(args[i + 1]),
                        mGPSSecondsStart = double.Parse(args[i + 2], CultureInfo.InvariantCulture),
                        mGPSWeekEnd = int.Parse(args[i + 1]),
                        mGPSSecondsEnd = double.Parse(args[i + 3], CultureInfo.InvariantCulture)
                    },
                    m_PointOccupationResult = new PointOccupationResult()
                });
            }

            var wrapper = new ProcessorWrapper();
            wrapper.OnProgress += (phase, percent) =>
            {
                Console.WriteLine($"progress: {phase} {percent}%");
                return true;
            };
            wrapper.OnSetPositionInfo += info =>
            {
                var result = info.m_PointOccupationResult;
                Console.Write($"result: {info.m_PointOccupationDefinition.mPointNumber} {result.mPointOccupationStatus}");
                // Solution type and figures are only filled for an Ok result.
                Console.WriteLine(result.mPointOccupationStatus != PointOccupationStatus.Ok ? "" :
                    $" {result.mPositionMode}, {result.mNumEpochs} epochs, satellites {result.mNsatsMin} to {result.mNsatsMax}, {result.mNumSatObs} satellite observations");
            };
            // The interpolation runs ProcessBaseLine before WriteLine writes anything, so this
            // status line follows any progress and result lines that the handlers print during the
            // call.
            Console.WriteLine($"status: {wrapper.ProcessBaseLine(args[0], args[1], occupations)}");

            // The epoch listing does not come from the processing run: a new reader reads the
            // rover path on its own.
            foreach (var epoch in new GnssMeasurementReader().ReadEpochs(args[1]))
            {
                Console.WriteLine($"epoch: week {epoch.WeekNumber}, {epoch.TimeOfWeek} s, {epoch.Measurements.Count} satellites");
                foreach (var satellite in epoch.Measurements)
                    foreach (var signal in satellite.Measurements)
                        Console.WriteLine($"  {satellite.System} {satellite.ID} {signal.Type}:" +
                                          (signal.Code.HasValue ? " code" : "") + (signal.Phase.HasValue ? " phase" : "") +
                                          (signal.Doppler.HasValue ? " Doppler" : "") + (signal.SNR.HasValue ? " SNR" : "") +
                                          (signal.CycleSlipDetected ? " cycle slip" : ""));
            }
            return 0;
        }
    }
}
