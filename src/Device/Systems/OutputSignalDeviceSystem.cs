/*
 * Device system marker identified by fixed id 5; holds no state.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class OutputSignalDeviceSystem : IDeviceSystem
	{
		public long Id => 5;

		public OutputSignalDeviceSystem()
		{
		}
	}
}
