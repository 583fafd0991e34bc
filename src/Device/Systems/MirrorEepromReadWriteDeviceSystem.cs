/*
 * Device system marker identified by fixed id 12; holds no state.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class MirrorEepromReadWriteDeviceSystem : IDeviceSystem
	{
		public long Id => 12;

		public MirrorEepromReadWriteDeviceSystem()
		{
		}
	}
}
