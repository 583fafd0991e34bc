/*
 * Device system marker identified by fixed id 4; holds no state.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class OutputConditioningDeviceSystem : IDeviceSystem
	{
		public long Id => 4;

		public OutputConditioningDeviceSystem()
		{
		}
	}
}
