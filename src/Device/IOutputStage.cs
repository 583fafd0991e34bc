/*
 * Exposes the linear output of an output stage through one read-only property.
 */
namespace MrE2ModuleSdk.Device
{
    public interface IOutputStage
    {
        ILinearOutput LinearOutput { get; }
    }
}
