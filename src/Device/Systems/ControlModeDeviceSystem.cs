/*
 * Device system marker identified by fixed id 3; holds no state.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class ControlModeDeviceSystem : IDeviceSystem
	{
		public long Id => 3;

		public ControlModeDeviceSystem()
		{
		}
	}
}
