using System.IO.Ports;

using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
#pragma warning disable 693
	public class InputConditioningDeviceSystem : IDeviceSystem
	{
		public long Id => 2;

		public InputConditioningDeviceSystem()
		{
		}
	}
#pragma warning restore 693
}
