/*
 * Device system marker identified by fixed id 7; it holds no state at all.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class TemperatureSensorElectronicsDeviceSystem : IDeviceSystem
	{
		public long Id => 7;

		public TemperatureSensorElectronicsDeviceSystem()
		{
		}
	}
}
