/*
 * Device system marker identified by fixed id 2; holds no state.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class InputConditioningDeviceSystem : IDeviceSystem
	{
		public long Id => 2;

		public InputConditioningDeviceSystem()
		{
		}
	}
}
