/*
 * Represents a past error for a reached linear output average limit, with single-bit code 0x1000.
 */
using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Device.Errors
{
	public class LinearOutputAverageLimitWasReached : IDeviceErrorState
	{
		public EDeviceErrorType ErrorType => EDeviceErrorType.ErrorWasActive;

		public int Code => 0x1000;
	}
}
