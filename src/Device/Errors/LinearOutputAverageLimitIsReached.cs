/*
 * Represents an active error for a reached linear output average limit, with single-bit code 0x40.
 */
using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Device.Errors
{
	public class LinearOutputAverageLimitIsReached : IDeviceErrorState
	{
		public EDeviceErrorType ErrorType => EDeviceErrorType.ErrorIsActive;

		public int Code => 0x40;
	}
}
