/*
 * Exercises the SDK against simulated boards, with each test opening its own port number. Results
 * are checked by reading back through the same API, through a second connection or host controller
 * on that port, or through the simulated board's raw registers. The first test shows that state
 * written on a port is still there for later connections to it.
 */
using System;
using System.Linq;
using System.Text;
using MrE2ModuleSdk.Device;
using MrE2ModuleSdk.Device.Registers;
using MrE2ModuleSdk.Dto;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using SimulatedBoard;
using Xunit;

namespace MrE2ModuleSdk.Tests
{
    /// <summary>
    /// The rules, branches and error paths the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void ReconnectAndANewConnectionFindTheBoardsStateAgain()
        {
            // Port 31 is used only by this test, so the value read back can only come from the
            // write below.
            var device = Board.Connect(31);
            device.StaticValue.WriteCurrent(EAxis.Y, 0.75f);

            device.Disconnect();
            Assert.True(device.Reconnect());
            Assert.Equal(0.75f, device.StaticValue.ReadCurrent(EAxis.Y));
            // A brand-new connection to port 31 sees the same current, so the value is held by the
            // board on that port rather than by the device object.
            Assert.Equal(0.75f, Board.Connect(31).StaticValue.ReadCurrent(EAxis.Y));
        }

        [Fact]
        public void LoggerArgumentsOutOfRangeAreRefused()
        {
            var logger = Board.Connect(32).Logger;

            // Negative indices, index 6 and a negative start are refused, as is a count of 5004.
            Assert.Throws<ArgumentOutOfRangeException>(() => logger.ReadLoggedRegisterAddress(-1));
            Assert.Throws<ArgumentOutOfRangeException>(() => logger.WriteLoggedRegisterAddress(6, 0x5000));
            Assert.Throws<ArgumentOutOfRangeException>(() => logger.ReadLoggerRegisterLog(0, -4, 40));
            Assert.Throws<ArgumentOutOfRangeException>(() => logger.ReadLoggerRegisterLog(0, 0, 5004));
            // A zero count is not an error and gives an empty log.
            Assert.Empty(logger.ReadLoggerRegisterLog(0, 40, 0));
        }

        [Fact]
        public void ProductSerialNumberAndAssignedProductFollowTheMirrorEeprom()
        {
            var device = Board.Connect(33);
            // The serial number is read from the eight bytes written at offset 6; the mirror
            // EEPROM is unlocked before they are written.
            device.DeviceEeprom.UnlockMirrorEepromWriting();
            device.DeviceEeprom.SetBytes(6, Encoding.UTF8.GetBytes("MRNEW001"));
            Assert.Equal("MRNEW001", device.GetProductSerialNumber());

            // A separate host controller on the same port assigns products from the same EEPROM
            // bytes.
            var host = new MrE2ForMr15Dash30DeviceController(new ElectronicProperties(new ProductType("MR-E-2"), "E2000033"));
            Assert.True(host.Connect(new ComPort(33, "COM33", "MR-E-2")));
            host.AssignProducts();
            Assert.Equal("MRNEW001", Assert.Single(host.ProductTypesList).SerialNumber);

            // When the same eight bytes are overwritten with zeros, a fresh host assigns no
            // product at all.
            device.DeviceEeprom.SetBytes(6, new byte[8]);
            var emptyHost = new MrE2ForMr15Dash30DeviceController(new ElectronicProperties(new ProductType("MR-E-2"), "E2000033"));
            Assert.True(emptyHost.Connect(new ComPort(33, "COM33", "MR-E-2")));
            emptyHost.AssignProducts();
            Assert.Empty(emptyHost.ProductTypesList);
        }

        [Fact]
        public void SignalGeneratorPhaseDelayGoesInRadiansAndAllValuesAgreeWithSingleReads()
        {
            var generator = Board.Connect(34).InputStage.SignalGenerator;
            generator.WriteAmplitude(EAxis.X, 0.4f);
            generator.WriteFrequency(EAxis.X, 10f);
            generator.WriteOffset(EAxis.X, -0.1f);
            // 180 degrees is stored as 180 × π / 180 = π radians, which the raw register check
            // confirms to five decimal places.
            generator.WritePhaseDelay(EAxis.X, 180f);
            generator.WriteShape(EAxis.X, EWaveformShape.Sawtooth);
            generator.SwitchRunning(EAxis.X, true);

            // The raw register is an int, and its bits are read back as a float.
            var raw = SimulatedMrE2Board.OnPort(34).ReadRegister((int)EmrE2Registers.InputStageSignalGeneratorPhaseDelayX);
            Assert.Equal(Math.PI, BitConverter.Int32BitsToSingle(raw), 5);
            var values = generator.ReadSignalGeneratorValues(EAxis.X);
            Assert.Equal(generator.ReadAmplitude(EAxis.X), values.Amplitude);
            Assert.Equal(generator.ReadFrequency(EAxis.X), values.Frequency);
            Assert.Equal(generator.ReadOffset(EAxis.X), values.Offset);
            Assert.Equal(generator.ReadPhaseDelay(EAxis.X), values.PhaseDelay);
            // The combined read reports the shape as an int, so the enum is cast before comparing.
            Assert.Equal((int)generator.ReadShape(EAxis.X), values.Shape);
            Assert.Equal(generator.IsRunning(EAxis.X), values.WaveformRun);
        }

        [Fact]
        public void ArbitraryVectorsOfSeveralMessagesWithAStartIndexReadBack()
        {
            var vector = Board.Connect(35).InputStage.ArbitraryVector;
            // Each array holds 25 points. Both are written from start index 10 and come back as
            // the same 25 values, with the axes kept apart.
            var x = Enumerable.Range(0, 25).Select(i => i * 0.5f).ToArray();
            var y = Enumerable.Range(0, 25).Select(i => -i * 0.25f).ToArray();

            vector.WriteVectorValues(EAxis.X, x, 10);
            vector.WriteVectorValues(EAxis.Y, y, 10);

            Assert.Equal(x, vector.ReadVectorValues(EAxis.X));
            Assert.Equal(y, vector.ReadVectorValues(EAxis.Y));
        }

        [Fact]
        public void UnknownSystemsAndFailedReadsFallBack()
        {
            var device = Board.Connect(37);
            // A fresh board reports an unknown input system and open loop for the control mode.
            Assert.Equal(EmrE2InputStageSystems.Unknown, device.InputStage.ReadActiveSystem(EAxis.X));
            Assert.Equal(EMrE2ControlModeSystems.OpenLoop, device.ControlModeStage.ReadActiveSystem(EAxis.Y));

            // In simple mode, these reads give Unknown or null rather than throwing.
            device.ChangeModeToSimple();
            Assert.Equal(EmrE2InputStageSystems.Unknown, device.InputStage.ReadActiveSystem(EAxis.X));
            Assert.Null(device.InputStage.SignalGenerator.ReadSignalGeneratorValues(EAxis.X));
            Assert.Null(device.GetProductSerialNumber());
        }
    }
}
