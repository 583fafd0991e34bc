/*
 * Represents a currently active error for a disconnected device, with single-bit code 0x1.
 */
using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Device.Errors
{
	public class DeviceIsDisconnected : IDeviceErrorState
	{
		public EDeviceErrorType ErrorType => EDeviceErrorType.ErrorIsActive;

		public int Code => 1;
	}
}
