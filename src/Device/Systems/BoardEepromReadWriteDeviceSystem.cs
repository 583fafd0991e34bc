/*
 * Device system marker identified by fixed id 13; holds no state.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class BoardEepromReadWriteDeviceSystem : IDeviceSystem
	{
		public long Id => 13;

		public BoardEepromReadWriteDeviceSystem()
		{
		}
	}
}
