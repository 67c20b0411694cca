/*
 * Runs baselines through ProcessorWrapper with one reference file and one rover file. Each
 * delivered occupation result is collected from OnSetPositionInfo, and where a test subscribes,
 * each progress report is recorded too. xUnit builds a new instance for each test, so the files,
 * wrapper and lists start fresh every time. Progress handlers answer whether the run should go on:
 * a false answer aborts it, and with no subscriber the run finishes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Baseline runs through the native processor stand-in.
    /// </summary>
    public class ProcessingRunTests
    {
        private readonly string reference = EpochFile.Write(EpochFile.Epoch(2100, 100, 6));
        /// <summary>
        /// Rover epochs fall in week 2100 at seconds 100, 101, 102 and 103 with 5, 7, 0 and 6
        /// satellites, then at 500 and at week 2101 second 10 with 3 each. A window from 2100/100
        /// to 2100/103 therefore holds 3 epochs with satellites, between 5 and 7 of them, and 5 + 7
        /// + 6 = 18 satellite observations.
        /// </summary>
        private readonly string rover = EpochFile.Write(
            EpochFile.Epoch(2100, 100, 5), EpochFile.Epoch(2100, 101, 7), EpochFile.Epoch(2100, 102, 0),
            EpochFile.Epoch(2100, 103, 6), EpochFile.Epoch(2100, 500, 3), EpochFile.Epoch(2101, 10, 3));
        private readonly ProcessorWrapper wrapper = new ProcessorWrapper();
        private readonly List<string> reports = new List<string>();
        private readonly List<PointOccupationInfo> results = new List<PointOccupationInfo>();

        public ProcessingRunTests()
        {
            // Results are gathered in the order the wrapper raises them.
            wrapper.OnSetPositionInfo += results.Add;
        }

        private static PointOccupationInfo Occupation(string point, int weekStart, double start, int weekEnd, double end)
        {
            return new PointOccupationInfo
            {
                m_PointOccupationDefinition = new PointOccupationDefinition { mPointNumber = point, mGPSWeekStart = weekStart, mGPSSecondsStart = start, mGPSWeekEnd = weekEnd, mGPSSecondsEnd = end },
                m_PointOccupationResult = new PointOccupationResult()
            };
        }

        /// <summary>
        /// Every run uses the same reference file.
        /// </summary>
        private InternalProcessorStatus Run(string roverFile, params PointOccupationInfo[] occupations)
        {
            return wrapper.ProcessBaseLine(reference, roverFile, occupations);
        }

        /// <summary>
        /// Records each progress report as phase and percent, and answers true so the run
        /// continues.
        /// </summary>
        private bool Report(string phase, int percent)
        {
            reports.Add(phase + " " + percent);
            return true;
        }

        [Fact]
        public void RunReportsProgressInOrderAndDeliversEachResult()
        {
            wrapper.OnProgress += Report;

            var status = Run(rover, Occupation("A", 2100, 100, 2100, 103), Occupation("B", 2100, 400, 2101, 20));

            Assert.Equal(InternalProcessorStatus.Ok, status);
            // Each phase reports 0, 50 and 100, then 100 once more, with reading finished before
            // occupations are processed.
            Assert.Equal(new[]
            {
                "Reading data 0", "Reading data 50", "Reading data 100", "Reading data 100",
                "Processing occupations 0", "Processing occupations 50", "Processing occupations 100", "Processing occupations 100"
            }, reports);
            Assert.Equal(new[] { "A", "B" }, results.Select(r => r.m_PointOccupationDefinition.mPointNumber));
            var ok = results[0].m_PointOccupationResult;
            // Occupation A gets the counts worked out for the rover window above and comes back as
            // DGPS, with the antenna position all zero. B covers only epochs with 3 satellites and
            // ends as TooFewSats.
            Assert.Equal((PointOccupationStatus.Ok, ProcessSolutionType.DGPS, 3, 5, 7, 18),
                (ok.mPointOccupationStatus, ok.mPositionMode, ok.mNumEpochs, ok.mNsatsMin, ok.mNsatsMax, ok.mNumSatObs));
            Assert.Equal(new double[3], ok.maBottomOfAntennaPosition);
            Assert.Equal(PointOccupationStatus.TooFewSats, results[1].m_PointOccupationResult.mPointOccupationStatus);
        }

        [Fact]
        public void OccupationWindowWithoutEpochsHasNoData()
        {
            wrapper.OnProgress += Report;
            // Seconds 200 to 300 hold no rover epoch. The run still succeeds, but that occupation
            // reports NoDataFound.
            Assert.Equal(InternalProcessorStatus.Ok, Run(rover, Occupation("C", 2100, 200, 2100, 300)));
            Assert.Equal(PointOccupationStatus.NoDataFound, results.Single().m_PointOccupationResult.mPointOccupationStatus);
        }

        [Fact]
        public void FalseProgressAnswerAbortsButNoSubscriberDoesNot()
        {
            Assert.Equal(InternalProcessorStatus.Ok, Run(rover, Occupation("A", 2100, 100, 2100, 103)));
            Assert.Single(results);
            results.Clear();

            // This handler answers true while reading and false once occupations are processed.
            // The run ends Aborted after delivering only the first result.
            wrapper.OnProgress += (phase, percent) => phase == "Reading data";
            Assert.Equal(InternalProcessorStatus.Aborted, Run(rover, Occupation("A", 2100, 100, 2100, 103), Occupation("B", 2100, 400, 2101, 20)));
            Assert.Single(results);
        }

        [Fact]
        public void MissingDataFilesAreReported()
        {
            wrapper.OnProgress += Report;
            var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            Assert.Equal(InternalProcessorStatus.MissingRover, Run(missing, Occupation("A", 2100, 100, 2100, 103)));
            // A missing reference file is reported as MissingRef and a missing rover as
            // MissingRover, and neither run delivers results.
            Assert.Equal(InternalProcessorStatus.MissingRef, new ProcessorWrapper().ProcessBaseLine(missing, rover, new PointOccupationInfo[0]));
            Assert.Empty(results);
        }

        [Fact]
        public void ProcessorVersionIsReadFromTheProcessorFile()
        {
            // The version read for the processor is expected to be 0.0.0.0.
            Assert.Equal(new Version(0, 0, 0, 0), ProcessorWrapper.ProcessorVersion);
        }
    }
}
