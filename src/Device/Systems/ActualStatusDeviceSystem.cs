/*
 * Device system marker identified by fixed id 14; holds no state.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class ActualStatusDeviceSystem : IDeviceSystem
	{
		public long Id => 14;

		public ActualStatusDeviceSystem()
		{
		}
	}
}
