/*
 * Device system marker identified by fixed id 1; holds no state.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class InputSignalDeviceSystem : IDeviceSystem
	{
		public long Id => 1;

		public InputSignalDeviceSystem()
		{
		}
	}
}
