/*
 * Lets callers read or change which input source system is active for each axis, and exposes the
 * static value, analog input, signal generator and arbitrary vector subsystems.
 */
using MrE2ModuleSdk.Dto;

namespace MrE2ModuleSdk.Device
{
	public interface IInputStage
	{
		EmrE2InputStageSystems ReadActiveSystem(EAxis axis);

		void ChangeActiveSystem(EAxis axis, EmrE2InputStageSystems selectedInputStageSystem);

		#region sub systems

		IStaticValue StaticValue { get; }

		IAnalogInput AnalogInput { get; }

		ISignalGenerator SignalGenerator { get; }

		IArbitraryVector ArbitraryVector { get; }

		#endregion
	}
}
