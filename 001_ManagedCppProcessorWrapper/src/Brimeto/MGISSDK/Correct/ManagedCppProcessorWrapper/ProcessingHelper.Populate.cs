using System;
using System.Text;

namespace Brimeto.MGISSDK.Correct.ManagedCppProcessorWrapper
{
    public partial class ProcessingHelper
    {
        /// <summary>
        /// The inverse of CreatePointOccupationDefinition, writing into the caller's native block.
        /// </summary>
        public unsafe static void PopulatePointOccupationDefinition(PointOccupationDefinition def, nsBaselineProcessor.cPointOccupationDefinition* def1)
        {
            def1->mPointIdent = (int)def.mPointIdent;
            ToCharArray(def.mPointNumber, def1->mPointNumber, nsBaselineProcessor.cPointOccupationDefinition.PointNumberSize);
            def1->mGPSWeekStart = def.mGPSWeekStart;
            def1->mGPSSecondsStart = def.mGPSSecondsStart;

            def1->mGPSWeekEnd = def.mGPSWeekEnd;
            def1->mGPSSecondsEnd = def.mGPSSecondsEnd;
            def1->mBottomOfAntennaHeightOverMarker = def.mBottomOfAntennaHeightOverMarker;
        }

        /// <summary>
        /// The inverse of CreatePointOccupationResult, writing into the caller's native block, whose
        /// maParameter and mmParameter must point to room for the parameter count and the
        /// parameters.
        /// </summary>
        public unsafe static void PopulatePointOccupationResult(PointOccupationResult result, nsBaselineProcessor.cPointOccupationResult* result1)
        {
            ToCharArray(result.mProcPhaseKey, result1->mProcPhaseKey, nsBaselineProcessor.cPointOccupationResult.ProcPhaseKeySize);
            result1->mPointOccupationStatus = MapFromPointOccupationStatus(result.mPointOccupationStatus);

            result1->maParameter->mNstrValue = result.mNumParameters;
            for (int i = 0; i < result.mNumParameters; i++)
            {
                ToCharArray(result.maParameterKey[i], result1->mmParameter[i].maKey, nsBaselineProcessor.cParameter.KeySize);
                result1->mmParameter[i].mValue = result.maParameterValue[i];
            }

            // DGPS, Float and Fixed go back as native codes 2, 3 and 4.
            result1->mSolType = (int)result.mPositionMode + 2;

            for (int i = 0; i < 3; i++)
                result1->maRelaBaslinVctrEcefXYZ[i] = result.maBottomOfAntennaPosition[i];

            for (int i = 0; i < 6; i++)
                result1->maCovarRelaBaslinVctrEnuNEU[i] = result.maCov[i];

            result1->mNumSatsMin = result.mNsatsMin;
            result1->mNumSatsMax = result.mNsatsMax;
            result1->mPdopMin = result.mPdopMin;
            result1->mPdopMax = result.mPdopMax;
            result1->mNumEpochs = result.mNumEpochs;
            result1->mNumObs = result.mNumSatObs;
        }

        /// <summary>
        /// Writes the text null-terminated into a native buffer of the given size, cutting what does
        /// not fit; null is written as an empty string.
        /// </summary>
        private unsafe static void ToCharArray(string text, sbyte* array, int size)
        {
            byte[] bytes = Encoding.Default.GetBytes(text ?? "");
            int length = Math.Min(bytes.Length, size - 1);
            for (int i = 0; i < length; i++)
                array[i] = (sbyte)bytes[i];
            array[length] = 0;
        }
    }
}
