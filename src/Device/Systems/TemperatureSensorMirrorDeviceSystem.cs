/*
 * Device system marker identified by fixed id 6; holds no state.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class TemperatureSensorMirrorDeviceSystem : IDeviceSystem
	{
		public long Id => 6;

		public TemperatureSensorMirrorDeviceSystem()
		{
		}
	}
}
