/*
 * Converts point-occupation and initialization-constraint data between the native processor's
 * structs and the managed classes, and maps native integer codes to managed enums. Reading a
 * native occupation builds a definition and a result and pairs them in a PointOccupationInfo;
 * writing goes the other way into a struct the caller supplies. Native text fields are read as
 * zero-terminated byte arrays. Unknown solution or constraint codes throw
 * InvalidOperationException, while unknown status codes become an invalid enum member.
 */
using System;

namespace Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper
{
    /// <summary>
    /// This is a managed C# wrapper around the native C++ / Interop code for the processing module
    /// </summary>
    public partial class ProcessingHelper
    {
        public unsafe static PointOccupationDefinition CreatePointOccupationDefinition(nsBaselineProcessor.cPointOccupationDefinition* def)
        {
            PointOccupationDefinition def1 = new PointOccupationDefinition();
            def1.mPointIdent = (uint)def->mPointIdent;
            // The string constructor reads bytes up to the first zero byte, so the native field
            // must be zero-terminated.
            def1.mPointNumber = new string(def->mPointNumber);
            def1.mGPSWeekStart = def->mGPSWeekStart;
            def1.mGPSSecondsStart = def->mGPSSecondsStart;

            def1.mGPSWeekEnd = def->mGPSWeekEnd;
            def1.mGPSSecondsEnd = def->mGPSSecondsEnd;
            def1.mBottomOfAntennaHeightOverMarker = def->mBottomOfAntennaHeightOverMarker;

            return def1;
        }

        /// <summary>
        /// Status and the parameter list are always copied; the position, covariance and statistics
        /// are copied only when the mapped status is Ok.
        /// </summary>
        public unsafe static PointOccupationResult CreatePointOccupationResult(nsBaselineProcessor.cPointOccupationResult* result)
        {
            PointOccupationResult result1 = new PointOccupationResult();
            result1.mProcPhaseKey = new string(result->mProcPhaseKey);
            result1.mPointOccupationStatus = MapToPointOccupationStatus(result->mPointOccupationStatus);
            // maParameter points to one count record for this occupation and mmParameter to its
            // block of parameter records; ProcessBaseLine gives each occupation a block of ten.
            result1.mNumParameters = result->maParameter->mNstrValue;

            //Track other params...
            for (int i = 0; i < result->maParameter->mNstrValue; i++)
            {
                // The managed key and value arrays hold ten entries, so mNstrValue must not exceed
                // 10 or indexing throws IndexOutOfRangeException.
                result1.maParameterKey[i] = new string(result->mmParameter[i].maKey);
                result1.maParameterValue[i] = result->mmParameter[i].mValue;
            }

            // For any other status the fields below keep their constructor values: a zeroed
            // position and covariance, zero counts and mPositionMode at DGPS, the enum's first
            // member. For example native status 3 gives NoDataFound with position (0, 0, 0).
            if (result1.mPointOccupationStatus == PointOccupationStatus.Ok)
            {
                // An Ok result whose solution code is not 2, 3 or 4 makes ConvertSolutionType
                // throw, so the whole conversion fails.
                result1.mPositionMode = ConvertSolutionType(result->mSolType);

                for (int i = 0; i < 3; i++)
                    result1.maBottomOfAntennaPosition[i] = result->maRelaBaslinVctrEcefXYZ[i];

                // Copied element by element, so the native array must use the same six-term order
                // that PointOccupationResult documents for maCov.
                for (int i = 0; i < 6; i++)
                    result1.maCov[i] = result->maCovarRelaBaslinVctrEnuNEU[i];

                result1.mNsatsMin = result->mNumSatsMin;
                result1.mNsatsMax = result->mNumSatsMax;
                result1.mPdopMin = result->mPdopMin;
                result1.mPdopMax = result->mPdopMax;
                result1.mNumEpochs = result->mNumEpochs;
                // mNumSatObs is filled from the native mNumObs.
                result1.mNumSatObs = result->mNumObs;
            }

            return result1;
        }

        public unsafe static PointOccupationInfo CreatePointOccupationInfo(nsBaselineProcessor.cPointOccupationInfo* info)
        {
            PointOccupationInfo info1 = new PointOccupationInfo();
            info1.m_PointOccupationDefinition = CreatePointOccupationDefinition(&(info->mPointOcupD));
            info1.m_PointOccupationResult = CreatePointOccupationResult(&(info->mPointOcupR));
            return info1;
        }

        /// <summary>
        /// The target struct's parameter pointers must already be set, as ProcessBaseLine does
        /// before each call, since the result's parameters are written through them.
        /// </summary>
        public unsafe static void ConvertToUnmanagedPointOccupationInfo(PointOccupationInfo info,  nsBaselineProcessor.cPointOccupationInfo* info1)
        {
            PopulatePointOccupationDefinition(info.m_PointOccupationDefinition, &(info1->mPointOcupD));
            PopulatePointOccupationResult(info.m_PointOccupationResult, &(info1->mPointOcupR));
        }

        /// <summary>
        /// Native codes 2, 3 and 4 map to the enum's positions 0, 1 and 2, so 3 gives Float; codes
        /// 0, 1 and 5 or more throw.
        /// </summary>
        public static ProcessSolutionType ConvertSolutionType(int solType)
        {
            switch (solType)
            {
                case 2:
                    return ProcessSolutionType.DGPS;
                case 3:
                    return ProcessSolutionType.Float;
                case 4:
                    return ProcessSolutionType.Fixed;
                default:
                    {
                        throw new InvalidOperationException("Unrecognized or not supported solution type found!");
                    }
            }
        }

        /// <summary>
        /// The mapping is the identity on 0 to 4, so 2 gives Horizontal, and casting Horizontal
        /// back to int in ConvertToUnmanagedInitializationConstraint gives 2 again.
        /// </summary>
        public static ConstraintType ConvertConstraintType(int cnstrType)
        {
            switch (cnstrType)
            {
                case 0:
                    return ConstraintType.Invalid;
                case 1:
                    return ConstraintType.Full_3D;
                case 2:
                    return ConstraintType.Horizontal;
                case 3:
                    return ConstraintType.Vertical;
                case 4:
                    return ConstraintType.VSFB;
                default:
                    {
                        throw new InvalidOperationException("Unrecognized constraint type found!");
                    }
            }
        }
        /// <summary>
        /// The new constraint's m_aPosWGS84 and m_aPosCovar arrays are indexed directly, so they
        /// must already hold at least 3 and 6 elements.
        /// </summary>
        public unsafe static InitializationConstraint CreateInitializationConstraint(nsBaselineProcessor.cInitializationConstraint* info)
        {
            InitializationConstraint constraint = new InitializationConstraint();
            constraint.m_PointOccupationIndex= info->mPointOcc;
            constraint.m_ConstraintType = ConvertConstraintType(info->mConstraint);

            for (int i = 0; i < 3; i++)
                constraint.m_aPosWGS84[i] = info->maPosWGS84[i];

            for (int i = 0; i < 6; i++)
                constraint.m_aPosCovar[i] = info->maPosCovar[i];

            constraint.m_VSFBHorizDistance = info->mVSFBHorizDist;
            constraint.m_VSFBVertDistance = info->mVSFBVertDist;

            return constraint;
        }

        public unsafe static void ConvertToUnmanagedInitializationConstraint(InitializationConstraint info, nsBaselineProcessor.cInitializationConstraint* info1)
        {
            info1->mPointOcc = info.m_PointOccupationIndex;
            // This cast relies on the enum values 0 to 4 matching the native codes that
            // ConvertConstraintType reads.
            info1->mConstraint = (int)info.m_ConstraintType;

            for (int i = 0; i < 3; i++)
                info1->maPosWGS84[i] = info.m_aPosWGS84[i];

            for (int i = 0; i < 6; i++)
                info1->maPosCovar[i] = info.m_aPosCovar[i];

            info1->mVSFBHorizDist = info.m_VSFBHorizDistance;
            info1->mVSFBVertDist = info.m_VSFBVertDistance;
        }


        /// <summary>
        /// Codes 1 to 13 map one to one, so 10 gives NoCommonData; 0, negative codes and 14 or more
        /// give StatusInvalid. No code produces GnssInfoError.
        /// </summary>
        public static InternalProcessorStatus MapProcessorStatus(int intStatus)
        {
            switch (intStatus)
            {
                case 1:
                    return InternalProcessorStatus.Ok;
                case 2:
                    return InternalProcessorStatus.Aborted;
                case 3:
                    return InternalProcessorStatus.BadParameters;
                case 4:
                    return InternalProcessorStatus.MissingRef;
                case 5:
                    return InternalProcessorStatus.MissingRover;
                case 6:
                    return InternalProcessorStatus.Missing_Eph;
                case 7:
                    return InternalProcessorStatus.BadRef;
                case 8:
                    return InternalProcessorStatus.BadRover;
                case 9:
                    return InternalProcessorStatus.BadEph;
                case 10:
                    return InternalProcessorStatus.NoCommonData;
                case 11:
                    return InternalProcessorStatus.NoEphemeris;
                case 12:
                    return InternalProcessorStatus.NoMemory;
                case 13:
                    return InternalProcessorStatus.NoIonoModel;
                default:
                    return InternalProcessorStatus.StatusInvalid;
            }
        }

        /// <summary>
        /// Reads bytes up to the first zero byte, so the array must be zero-terminated.
        /// </summary>
        public unsafe static string FromCharArray(sbyte *array)
        {
            return new string(array);
        }

        /// <summary>
        /// Codes 1 to 5 map to Ok through BadPosition; anything else gives Invalid.
        /// </summary>
        public static PointOccupationStatus MapToPointOccupationStatus(int intStatus)
        {
            switch (intStatus)
            {
                case 1:
                    return PointOccupationStatus.Ok;
                case 2:
                    return PointOccupationStatus.NotProcessed;
                case 3:
                    return PointOccupationStatus.NoDataFound;
                case 4:
                    return PointOccupationStatus.TooFewSats;
                case 5:
                    return PointOccupationStatus.BadPosition;
                default:
                    return PointOccupationStatus.Invalid;
            }
        }

        /// <summary>
        /// Inverse of MapToPointOccupationStatus for codes 1 to 5; Invalid and any other value give
        /// 0. An out-of-range native code such as 7 therefore round-trips as Invalid and then 0.
        /// </summary>
        public static int MapFromPointOccupationStatus(PointOccupationStatus occupStatus)
        {
            switch (occupStatus)
            {
                case PointOccupationStatus.Ok:
                    return 1;
                case PointOccupationStatus.NotProcessed:
                    return 2;
                case PointOccupationStatus.NoDataFound:
                    return 3;
                case PointOccupationStatus.TooFewSats:
                    return 4;
                case PointOccupationStatus.BadPosition:
                    return 5;
                default:
                    return 0;
            }
        }
    }
}
