/*
 * Represents an active proxy overheating error, with single-bit code 0x2.
 */
using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Device.Errors
{
	public class ProxyIsOverheated : IDeviceErrorState
	{
		public EDeviceErrorType ErrorType => EDeviceErrorType.ErrorIsActive;

		public int Code => 2;
	}
}
