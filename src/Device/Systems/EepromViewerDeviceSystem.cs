/*
 * Device system marker identified by fixed id 8; holds no state.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class EepromViewerDeviceSystem : IDeviceSystem
	{
		public long Id => 8;

		public EepromViewerDeviceSystem()
		{
		}
	}
}
