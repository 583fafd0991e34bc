using MrE2ModuleSdk.Device;
using MrE2ModuleSdk.Dto;
using Xunit;

namespace MrE2ModuleSdk.Tests
{
    public class InputStageTests
    {
        [Fact]
        public void StaticCurrentWrittenThroughTheFacadeReadsBack()
        {
            var device = new MrE2ForMr15Dash30SdkComDeviceController();
            Assert.True(device.Connect(1));

            device.SignalFlowManager.InputStage.StaticValue.WriteCurrent(EAxis.X, 0.25f);

            Assert.Equal(0.25f, device.SignalFlowManager.InputStage.StaticValue.ReadCurrent(EAxis.X));
        }
    }
}
