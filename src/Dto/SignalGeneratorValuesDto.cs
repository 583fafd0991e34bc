/*
 * Mutable holder for one set of signal generator settings (amplitude, frequency, offset, phase
 * delay, an integer shape code and a run flag), all set together by the constructor and each
 * writable afterwards.
 */
namespace MrE2ModuleSdk.Dto
{
    public class SignalGeneratorValuesDto
    {
        public SignalGeneratorValuesDto(float amplitude, float frequency,
            float offset, float phaseDelay, int shape, bool waveformRun)
        {
            Amplitude = amplitude;
            Frequency = frequency;
            Offset = offset;
            PhaseDelay = phaseDelay;
            Shape = shape;
            WaveformRun = waveformRun;
        }

        public float Amplitude { get; set; }
        public float Frequency { get; set; }
        public float Offset { get; set; }
        public float PhaseDelay { get; set; }
        /// <summary>
        /// Shape is a plain int, and nothing here checks its range.
        /// </summary>
        public int Shape { get; set; }
        public bool WaveformRun { get; set; }
    }
}
