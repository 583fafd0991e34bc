/*
 * Groups the four signal-flow stages, from input through conditioning and control mode to output.
 */
namespace MrE2ModuleSdk.Device
{
    public interface ISignalFlowManager
    {
        IInputStage InputStage { get; }
        IInputConditioningStage InputConditioningStage { get; }
        IControlModeStage ControlModeStage { get; }
        IOutputStage OutputStage { get; }
    }
}
