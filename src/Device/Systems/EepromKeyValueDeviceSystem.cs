/*
 * Device system marker identified by fixed id 10; holds no state.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class EepromKeyValueDeviceSystem : IDeviceSystem
	{
		public long Id => 10;

		public EepromKeyValueDeviceSystem()
		{
		}
	}
}
