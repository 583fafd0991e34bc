using System.IO.Ports;

using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
#pragma warning disable 693
	public class OutputConditioningDeviceSystem : IDeviceSystem
	{
		public long Id => 4;

		public OutputConditioningDeviceSystem()
		{
		}
	}
#pragma warning restore 693
}
