using System.IO.Ports;

using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
#pragma warning disable 693
	public class InputSignalDeviceSystem : IDeviceSystem
	{
		public long Id => 1;

		public InputSignalDeviceSystem()
		{
		}
	}
#pragma warning restore 693
}
