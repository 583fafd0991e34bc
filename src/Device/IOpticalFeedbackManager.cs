/*
 * Declares read-only access to optical feedback data: per-axis output feedback and angle, position
 * and velocity stability-criterion parameters, and raw and filtered photodiode readings.
 */
using MrE2ModuleSdk.Dto;

namespace MrE2ModuleSdk.Device
{
    public interface IOpticalFeedbackManager
    {
        float ReadActualOutputOpticalFeedback(EAxis axis);
        float ReadActualOutputAngle(EAxis axis);
        float ReadStabilityCriterionPositionParameterA();
        float ReadStabilityCriterionPositionParameterB();
        float ReadStabilityCriterionVelocityParameterA();
        float ReadStabilityCriterionVelocityParameterB();
        /// <summary>
        /// Photodiode reads take no axis; each of the four channels has its own method.
        /// </summary>
        float ReadRawPhotoDiodePd0();
        float ReadRawPhotoDiodePd1();
        float ReadRawPhotoDiodePd2();
        float ReadRawPhotoDiodePd3();
        float ReadFilteredPhotoDiodePd0();
        float ReadFilteredPhotoDiodePd1();
        float ReadFilteredPhotoDiodePd2();
        float ReadFilteredPhotoDiodePd3();
    }
}
