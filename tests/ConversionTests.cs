/*
 * Drives ProcessingHelper's conversions between the managed occupation and constraint types and
 * the native structs the processor uses. Native records live on the stack or on the unmanaged
 * heap. Their parameter count and parameter array are reached through pointers, which must be set
 * before any conversion writes through them. Each round-trip test converts one way, checks the
 * native codes, converts back and compares with the input. Further tests cover statuses other than
 * Ok and unknown native codes.
 */
using System;
using System.Runtime.InteropServices;
using Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper;
using nsBaselineProcessor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ProcessingHelper's conversions on native records laid out here as the processor lays them out.
    /// </summary>
    public unsafe class ConversionTests
    {
        /// <summary>
        /// Builds a fully populated occupation with the given status. Only the status varies
        /// between callers, so a round trip can compare every field.
        /// </summary>
        private static PointOccupationInfo Occupation(PointOccupationStatus status)
        {
            var result = new PointOccupationResult
            {
                mProcPhaseKey = "fix-L1L2",
                mPointOccupationStatus = status,
                mPositionMode = ProcessSolutionType.Fixed,
                maBottomOfAntennaPosition = new[] { 1.5, -2.5, 3.25 },
                maCov = new[] { 1.0, 2, 3, 4, 5, 6 },
                mNsatsMin = 5,
                mNsatsMax = 9,
                mPdopMin = 1.2,
                mPdopMax = 2.4,
                mNumEpochs = 120,
                mNumSatObs = 840,
                mNumParameters = 2
            };
            // The key and value arrays already exist on the result. Only the first two slots are
            // filled, matching mNumParameters = 2.
            result.maParameterKey[0] = "ratio";
            result.maParameterValue[0] = 3.5;
            result.maParameterKey[1] = "rms";
            result.maParameterValue[1] = 0.01;
            return new PointOccupationInfo
            {
                m_PointOccupationDefinition = new PointOccupationDefinition
                {
                    mPointIdent = 7,
                    mPointNumber = "PT-17",
                    mGPSWeekStart = 2100,
                    mGPSSecondsStart = 345600.5,
                    mGPSWeekEnd = 2101,
                    mGPSSecondsEnd = 10.25,
                    mBottomOfAntennaHeightOverMarker = 1.8
                },
                m_PointOccupationResult = result
            };
        }

        [Fact]
        public void OccupationInfoGoesToNativeAndBackUnchanged()
        {
            var info = Occupation(PointOccupationStatus.Ok);
            // The native result has no storage of its own for parameters. maParameter points to
            // the count record and mmParameter to a ten-entry stack buffer, and both are valid
            // only until this method returns.
            var native = new cPointOccupationInfo();
            var count = new cParameterList();
            var parameters = stackalloc cParameter[10];
            native.mPointOcupR.maParameter = &count;
            native.mPointOcupR.mmParameter = parameters;

            ProcessingHelper.ConvertToUnmanagedPointOccupationInfo(info, &native);
            // Status Ok is written as native code 1 and the Fixed solution type as code 4. The
            // count record receives the two parameters.
            Assert.Equal(1, native.mPointOcupR.mPointOccupationStatus);
            Assert.Equal(4, native.mPointOcupR.mSolType);
            Assert.Equal(2, count.mNstrValue);

            // Reading the native record back must reproduce every definition field and the result
            // fields, arrays included.
            var back = ProcessingHelper.CreatePointOccupationInfo(&native);
            var definition = back.m_PointOccupationDefinition;
            Assert.Equal((7u, "PT-17", 2100, 345600.5, 2101, 10.25, 1.8),
                (definition.mPointIdent, definition.mPointNumber, definition.mGPSWeekStart, definition.mGPSSecondsStart,
                 definition.mGPSWeekEnd, definition.mGPSSecondsEnd, definition.mBottomOfAntennaHeightOverMarker));
            var result = back.m_PointOccupationResult;
            var expected = info.m_PointOccupationResult;
            Assert.Equal(("fix-L1L2", PointOccupationStatus.Ok, ProcessSolutionType.Fixed, 5, 9, 1.2, 2.4, 120, 840),
                (result.mProcPhaseKey, result.mPointOccupationStatus, result.mPositionMode, result.mNsatsMin, result.mNsatsMax,
                 result.mPdopMin, result.mPdopMax, result.mNumEpochs, result.mNumSatObs));
            // The arrays are compared element by element against the input's.
            Assert.Equal(expected.maBottomOfAntennaPosition, result.maBottomOfAntennaPosition);
            Assert.Equal(expected.maCov, result.maCov);
            Assert.Equal(expected.maParameterKey, result.maParameterKey);
            Assert.Equal(expected.maParameterValue, result.maParameterValue);
        }

        [Fact]
        public void ResultThatIsNotOkKeepsItsDefaults()
        {
            // This uses the same pointer setup as the round trip, because the conversion still
            // writes the parameters when the status is not Ok.
            var native = new cPointOccupationInfo();
            var count = new cParameterList();
            var parameters = stackalloc cParameter[10];
            native.mPointOcupR.maParameter = &count;
            native.mPointOcupR.mmParameter = parameters;
            ProcessingHelper.ConvertToUnmanagedPointOccupationInfo(Occupation(PointOccupationStatus.TooFewSats), &native);
            native.mPointOcupR.mSolType = 0;

            // With a status other than Ok, reading back leaves position, covariance and the
            // counters at their defaults, even though the input set them. The status and the
            // parameters still come through, as "rms" at index 1 shows.
            var result = ProcessingHelper.CreatePointOccupationInfo(&native).m_PointOccupationResult;
            Assert.Equal(PointOccupationStatus.TooFewSats, result.mPointOccupationStatus);
            Assert.Equal(new double[3], result.maBottomOfAntennaPosition);
            Assert.Equal(new double[6], result.maCov);
            Assert.Equal((0, 0, 0.0, 0.0, 0, 0), (result.mNsatsMin, result.mNsatsMax, result.mPdopMin, result.mPdopMax, result.mNumEpochs, result.mNumSatObs));
            Assert.Equal("rms", result.maParameterKey[1]);

            // A native status code with no managed counterpart, here 9, reads back as Invalid
            // instead of throwing.
            native.mPointOcupR.mPointOccupationStatus = 9;
            Assert.Equal(PointOccupationStatus.Invalid, ProcessingHelper.CreatePointOccupationInfo(&native).m_PointOccupationResult.mPointOccupationStatus);
        }

        [Fact]
        public void UnknownCodesThrowOrMapToInvalid()
        {
            // Here only the result struct goes on the unmanaged heap. Solution code 5 has no
            // managed counterpart, so reading it throws InvalidOperationException; the memory is
            // released afterwards.
            var native = (cPointOccupationResult*)Marshal.AllocHGlobal(sizeof(cPointOccupationResult));
            var count = new cParameterList();
            *native = new cPointOccupationResult { mPointOccupationStatus = 1, mSolType = 5, maParameter = &count };
            Assert.Throws<InvalidOperationException>(() => ProcessingHelper.CreatePointOccupationResult(native));
            Marshal.FreeHGlobal((IntPtr)native);

            // Processor code 13 maps to NoIonoModel and 14 to StatusInvalid. Constraint code 5
            // throws instead of falling back to a default.
            Assert.Equal(InternalProcessorStatus.StatusInvalid, ProcessingHelper.MapProcessorStatus(14));
            Assert.Equal(InternalProcessorStatus.NoIonoModel, ProcessingHelper.MapProcessorStatus(13));
            Assert.Throws<InvalidOperationException>(() => ProcessingHelper.ConvertConstraintType(5));
        }

        [Fact]
        public void InitializationConstraintGoesBothWays()
        {
            // VSFB is written as native constraint code 4. The index, type, both distances, the
            // three WGS84 coordinates and the six covariance terms must all come back unchanged.
            var constraint = new InitializationConstraint
            {
                m_PointOccupationIndex = 3,
                m_ConstraintType = ConstraintType.VSFB,
                m_aPosWGS84 = new[] { -43.5, 172.6, 25.0 },
                m_aPosCovar = new[] { 0.1, 0.2, 0.3, 0.4, 0.5, 0.6 },
                m_VSFBHorizDistance = 12.5,
                m_VSFBVertDistance = -0.75
            };
            var native = new cInitializationConstraint();
            ProcessingHelper.ConvertToUnmanagedInitializationConstraint(constraint, &native);
            Assert.Equal(4, native.mConstraint);

            var back = ProcessingHelper.CreateInitializationConstraint(&native);
            Assert.Equal((3, ConstraintType.VSFB, 12.5, -0.75),
                (back.m_PointOccupationIndex, back.m_ConstraintType, back.m_VSFBHorizDistance, back.m_VSFBVertDistance));
            Assert.Equal(constraint.m_aPosWGS84, back.m_aPosWGS84);
            Assert.Equal(constraint.m_aPosCovar, back.m_aPosCovar);
        }
    }
}
