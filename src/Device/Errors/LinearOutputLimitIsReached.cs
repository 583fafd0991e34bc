/*
 * Represents an active error for a reached linear output limit, with single-bit code 0x20.
 */
using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Device.Errors
{
	public class LinearOutputLimitIsReached : IDeviceErrorState
	{
		public EDeviceErrorType ErrorType => EDeviceErrorType.ErrorIsActive;

		public int Code => 0x20;
	}
}
