using System.IO.Ports;

using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
#pragma warning disable 693
	public class OutputSignalDeviceSystem : IDeviceSystem
	{
		public long Id => 5;

		public OutputSignalDeviceSystem()
		{
		}
	}
#pragma warning restore 693
}
