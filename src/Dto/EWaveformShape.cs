/*
 * Signal generator waveform shapes, numbered 0 (Sine) to 4 (Pulse).
 */
namespace MrE2ModuleSdk.Dto
{
    public enum EWaveformShape
    {
        Sine,
        Triangle,
        Square,
        Sawtooth,
        Pulse,
    }
}
