using MrE2ModuleSdk.Dto;

namespace MrE2ModuleSdk.Device
{
	public interface IControlModeStage
	{
		/// <summary>
		/// Read the control mode status
		/// </summary>
		/// <param name="axis"></param>
		/// <returns></returns>
		EMrE2ControlModeSystems ReadActiveSystem(EAxis axis);

		/// <summary>
		/// Change the control mode status
		/// </summary>
		/// <param name="mrE2ControlModeSystem"></param>
		/// <param name="axis"></param>
		void ChangeActiveSystem(EMrE2ControlModeSystems mrE2ControlModeSystem, EAxis axis);

		#region systems
		IOpticalFeedbackPid OpticalFeedbackPid { get; }

		IAnglePid AnglePid { get; }

		#endregion
	}
}
