/*
 * Device system marker identified by fixed id 9; holds no state.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class SnapshotManagerDeviceSystem : IDeviceSystem
	{
		public long Id => 9;

		public SnapshotManagerDeviceSystem()
		{
		}
	}
}
