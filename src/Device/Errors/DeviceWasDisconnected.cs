/*
 * Represents a past disconnection as an error that was active, with single-bit code 0x100.
 */
using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Device.Errors
{
	public class DeviceWasDisconnected : IDeviceErrorState
	{
		public EDeviceErrorType ErrorType => EDeviceErrorType.ErrorWasActive;

		public int Code => 0x100;
	}
}
