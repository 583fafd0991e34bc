using MrE2ModuleSdk.Dto;

namespace MrE2ModuleSdk.Device
{
    /// <summary>
    /// Responsible for steering the input of static values.
    /// </summary>
    public interface IStaticValue
    {
        /// <summary>
        /// Reads a static current
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>value of the current</returns>
        float ReadCurrent(EAxis axis);

        /// <summary>
        /// Writes a given static current.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="value">The value.</param>
        void WriteCurrent(EAxis axis, float value);
        
        /// <summary>
        /// Reads the static angle
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <returns>The angle</returns>
        float ReadAngle(EAxis axis);

        /// <summary>
        /// Writes a static angle
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <param name="value">The value</param>
        void WriteAngle(EAxis axis, float value);

        /// <summary>
        /// Reads the static optical feedback.
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <returns>The optical feedback value</returns>
        float ReadOpticalFeedback(EAxis axis);

        /// <summary>
        /// Writes a static optical feedback
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <param name="value">The optical feedback value.</param>
        void WriteOpticalFeedback(EAxis axis, float value);

        /// <summary>
        /// Reads the active static input type.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>The active static input type.</returns>
        EUnitType ReadActiveStaticInputType(EAxis axis);
    }
}
