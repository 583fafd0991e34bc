/*
 * Device system marker with fixed id 99, using the implicit default constructor.
 */
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device.Systems
{
	public class VectorPatternDemoDeviceSystem : IDeviceSystem
	{
		public long Id => 99;
	}
}
