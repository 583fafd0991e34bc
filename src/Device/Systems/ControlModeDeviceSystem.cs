using System.IO.Ports;

using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
#pragma warning disable 693
	public class ControlModeDeviceSystem : IDeviceSystem
	{
		public long Id => 3;

		public ControlModeDeviceSystem()
		{
		}
	}
#pragma warning restore 693
}
