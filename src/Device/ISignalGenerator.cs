using MrE2ModuleSdk.Dto;

namespace MrE2ModuleSdk.Device
{
    /// <summary>
    /// Generates signals of specific waveforms
    /// </summary>
    public interface ISignalGenerator
    {
        /// <summary>
        /// Reads the signal generator unit
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <returns>The unit type</returns>
        EUnitType ReadUnitType(EAxis axis);

        /// <summary>
        /// Writes the signal generator unit
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <param name="unit">The unit of the signal.</param>
        void WriteUnitType(EAxis axis, EUnitType unit);

        /// <summary>
        /// Is the signal generator currently running?
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <returns>True if it is running</returns>
        bool IsRunning(EAxis axis);

        /// <summary>
        /// Switches the signal generator between standby and running
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <param name="enable">True if it shall be enabled</param>
        void SwitchRunning(EAxis axis, bool enable);

        /// <summary>
        /// Reads the shape of the signal generator
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <returns>The waveform shape.</returns>
        EWaveformShape ReadShape(EAxis axis);

        /// <summary>
        /// Writes the shape of the signal generator
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <param name="shape">The waveform shape.</param>
        void WriteShape(EAxis axis, EWaveformShape shape);

        /// <summary>
        /// Reads the frequency of the signal generator in Hz
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <returns>The frequency</returns>
        float ReadFrequency(EAxis axis);

        /// <summary>
        /// Writes the frequency of the set signal generator in Hz
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <param name="value">The value of the frequency in Hz</param>
        void WriteFrequency(EAxis axis, float value);

        /// <summary>
        /// Reads the amplitude of the signal generator
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <returns>The amplitude</returns>
        float ReadAmplitude(EAxis axis);

        /// <summary>
        /// Writes the amplitude of the set signal generator
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <param name="value">The value of the amplitude</param>
        void WriteAmplitude(EAxis axis, float value);

        /// <summary>
        /// Reads the offset of the signal generator
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>The offset</returns>
        float ReadOffset(EAxis axis);

        /// <summary>
        /// Writes the offset of the set signal generator
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="offset">The value of the offset</param>
        void WriteOffset(EAxis axis, float offset);

        /// <summary>
        /// Reads the phase delay of the signal generator
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <returns>The phase delay</returns>
        float ReadPhaseDelay(EAxis axis);

        /// <summary>
        /// Writes the phase delay of the set signal generator
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="phaseDelay">The value of the phase delay</param>
        void WritePhaseDelay(EAxis axis, float phaseDelay);

        /// <summary>
        /// Reads the cycles of the signal generator.
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <returns>The amount of cycles</returns>
        int ReadCycles(EAxis axis);

        /// <summary>
        /// Writes the amount cycles of the set signal generator.
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <param name="cycles">The amount of cycles (0 set to infinity)</param>
        void WriteCycles(EAxis axis, int cycles);

        /// <summary>
        /// Reads the duty cycles when pulse shape is selected
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <returns>The percentage from 0 to 100 where how long the signal is high</returns>
        float ReadDutyCycles(EAxis axis);

        /// <summary>
        /// Writes the duty cycles
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <param name="dutyCycles">The duty cycles.</param>
        void WriteDutyCycles(EAxis axis, float dutyCycles);

        /// <summary>
        /// Is the external trigger enabled?
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <returns>True if the external trigger is enabled.</returns>
        bool ReadExternalTrigger(EAxis axis);

        /// <summary>
        /// Enable the external trigger for a signal 
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="trigger">if set to <c>true</c> [trigger] or <c>false</c> to activate direct restart.</param>
        void WriteExternalTrigger(EAxis axis, bool trigger);

        /// <summary>
        /// Reads all signal generation values of given axis.
        /// </summary>
        /// <param name="axis">The axis</param>
        /// <returns>A Dto containing all read values</returns>
        SignalGeneratorValuesDto ReadSignalGeneratorValues(EAxis axis);

        /// <summary>
        /// Writes all passed signal generation values of given axis.
        /// </summary>
        /// <param name="axisValues">A Dto with the values to write.</param>
        /// <param name="axis">The axis.</param>
        void WriteSignalGeneratorValues(SignalGeneratorValuesDto axisValues, EAxis axis);
    }
}
