/*
 * Represents an active error for trimmed XY input, with single-bit code 0x80.
 */
using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Device.Errors
{
	public class XyInputIsTrimmed : IDeviceErrorState
	{
		public EDeviceErrorType ErrorType => EDeviceErrorType.ErrorIsActive;

		public int Code => 0x80;
	}
}
