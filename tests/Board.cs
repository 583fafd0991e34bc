using MrE2ModuleSdk.Device;
using Xunit;

namespace MrE2ModuleSdk.Tests
{
    /// <summary>
    /// Connects the facade as a user does, each test on the simulated board of its own port.
    /// </summary>
    internal static class Board
    {
        public static MrE2ForMr15Dash30SdkComDeviceController Connect(int port)
        {
            var device = new MrE2ForMr15Dash30SdkComDeviceController();
            Assert.True(device.Connect(port));
            return device;
        }
    }
}
