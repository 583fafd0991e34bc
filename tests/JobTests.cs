/*
 * Runs the SDK facade job by job against simulated boards, each test on the port numbered after
 * its job. A test connects through Board.Connect, writes values through one of the facade's stages
 * or managers, and reads them back. Some tests also read or write the raw register on
 * SimulatedBoard.SimulatedMrE2Board.OnPort of the same port number, to check what reached the
 * board. The class has no fields; any state lives on the per-port simulated board, so expected
 * values start from that board's defaults, such as the temperatures 31 and 42 in J07. J25 instead
 * drives the host-side controller through the host interfaces.
 */
using System.Linq;
using System.Text;
using MrE2ModuleSdk.Device;
using MrE2ModuleSdk.Device.Errors;
using MrE2ModuleSdk.Device.Registers;
using MrE2ModuleSdk.Dto;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using Xunit;

namespace MrE2ModuleSdk.Tests
{
    /// <summary>
    /// One test for each job of the SDK (J1 to J25), through the facade as a user calls it.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void J01_ConnectReconnectDisconnect()
        {
            var device = new MrE2ForMr15Dash30SdkComDeviceController();
            // Port 0 opens no board: Connect returns false rather than throwing, and the device is
            // expected to stay disconnected afterwards.
            Assert.False(device.Connect(0));
            Assert.False(device.IsConnected());

            Assert.True(device.Connect(1));
            Assert.True(device.IsConnected());
            // Reconnect on a device that is already connected is expected to succeed and to leave
            // it connected.
            Assert.True(device.Reconnect());
            Assert.True(device.IsConnected());

            // Disconnect returns nothing, so the IsConnected check on the next line is the only
            // sign that it took effect.
            device.Disconnect();
            Assert.False(device.IsConnected());
        }

        [Fact]
        public void J02_SwitchOperatingMode()
        {
            var device = Board.Connect(2);
            // The angle of 1.5 written here is the marker for the mode switches below: the test
            // expects it to be unreadable in DFU and simple mode and to return unchanged after
            // ChangeModeToPro, so the switches keep the board's register values.
            device.StaticValue.WriteAngle(EAxis.Y, 1.5f);

            Assert.True(device.GoToDfuMode());
            // xUnit compares floats with Equals, which treats NaN as equal to NaN, so this passes
            // only when the read really gives NaN; NaN is what a register read is expected to
            // return while the board is in DFU mode.
            Assert.Equal(float.NaN, device.StaticValue.ReadAngle(EAxis.Y));
            Assert.True(device.ChangeModeToPro());
            Assert.Equal(1.5f, device.StaticValue.ReadAngle(EAxis.Y));
            Assert.True(device.ChangeModeToSimple());
            // In simple mode status reads are expected to return -1 and value reads NaN, in both
            // cases instead of throwing.
            Assert.Equal(-1, device.Status.GetBoardFirmwareId());
            Assert.Equal(float.NaN, device.StaticValue.ReadAngle(EAxis.Y));
            Assert.True(device.ChangeModeToPro());
            // 1203 is the simulated board's firmware id, the same value J03 expects, so returning
            // to Pro mode brings status reads back.
            Assert.Equal(1203, device.Status.GetBoardFirmwareId());
        }

        [Fact]
        public void J03_IdentifyTheBoard()
        {
            var device = Board.Connect(3);

            // Each expected serial number ends in the port number, 3 here, just as J25's end in
            // 25.
            Assert.Equal("E2000003", device.GetElectronicSerialNumber());
            Assert.Equal("MR000003", device.GetProductSerialNumber());
            Assert.Equal(1203, device.Status.GetBoardFirmwareId());
            Assert.Equal(1, device.Status.GetBoardFirmwareBranch());
            // The firmware type is read back as a char.
            Assert.Equal('R', device.Status.GetBoardFirmwareType());
            Assert.Equal(2, device.Status.GetBoardFirmwareMajorVersion());
            Assert.Equal(4, device.Status.GetBoardFirmwareMinorVersion());
            Assert.Equal(0, device.Status.GetBoardFirmwareRevisionVersion());
            Assert.Equal(117, device.Status.GetBoardFirmwareBuildVersion());
            // The FPGA versions are compared as integer values, 0x14 for the proxy FPGA and 0x21
            // for the CPU FPGA.
            Assert.Equal(0x14, device.Status.GetProxyFpgaVersion());
            Assert.Equal(0x21, device.Status.GetCpuFpgaVersion());
            Assert.Equal("FW000003", device.Status.GetFirmwareSerialNumber());
            // The SHA-1 is expected as 40 lowercase hex digits: two digits for each of the twenty
            // bytes the stub's register description gives.
            Assert.Matches("^[0-9a-f]{40}$", device.Status.GetGitHeadSha1());
        }

        [Fact]
        public void J04_ErrorStatesAndReset()
        {
            var device = Board.Connect(4);
            // A fresh board reports no error states at all, active or latched.
            Assert.Empty(device.Status.GetDeviceStatus());

            // A threshold one below the mirror's current temperature counts as overheating; if the
            // board reads 31, as on port 7, the threshold becomes 30.
            var tooLow = device.TemperatureManager.ReadDeviceTemperature() - 1;
            device.TemperatureManager.WriteDeviceTemperatureThreshold(tooLow);
            var states = device.Status.GetDeviceStatus();
            // Both states are expected, and in this order: the active one first, then the latched
            // one.
            Assert.Equal(new[] { typeof(MirrorIsOverheated), typeof(MirrorWasOverheated) }, states.Select(s => s.GetType()));

            // Raising the threshold clears the active state, but the latched was-overheated state
            // stays until ResetErrorFlags is called.
            device.TemperatureManager.WriteDeviceTemperatureThreshold(90);
            Assert.IsType<MirrorWasOverheated>(Assert.Single(device.Status.GetDeviceStatus()));

            device.TemperatureManager.WriteDeviceTemperatureThreshold(tooLow);
            // A reset while the mirror is still overheated clears only the latched state; the
            // active one remains because the condition still holds.
            device.Status.ResetErrorFlags();
            Assert.IsType<MirrorIsOverheated>(Assert.Single(device.Status.GetDeviceStatus()));

            device.TemperatureManager.WriteDeviceTemperatureThreshold(90);
            // An empty result here shows that the overheat which went on after the reset did not
            // latch a new was-overheated state.
            Assert.Empty(device.Status.GetDeviceStatus());
        }

        [Fact]
        public void J05_BoardEepromWithWriteLock()
        {
            var device = Board.Connect(5);
            var bytes = new byte[] { 0x11, 0x22, 0x33 };

            // While writing is locked, SetBytes is expected to be dropped without an exception, so
            // the three bytes still read back as zeros.
            device.BoardEeprom.SetBytes(40, bytes);
            Assert.Equal(new byte[3], device.BoardEeprom.GetBytes(40, 3));

            device.BoardEeprom.UnlockWriting();
            device.BoardEeprom.SetBytes(40, bytes);
            Assert.Equal(bytes, device.BoardEeprom.GetBytes(40, 3));

            // Locking again restores that rule: the write of 9, 9, 9 is ignored and the earlier
            // bytes remain.
            device.BoardEeprom.LockWriting();
            device.BoardEeprom.SetBytes(40, new byte[] { 9, 9, 9 });
            Assert.Equal(bytes, device.BoardEeprom.GetBytes(40, 3));
        }

        [Fact]
        public void J06_MirrorEepromWithWriteLockAndItsData()
        {
            var device = Board.Connect(6);
            var bytes = new byte[] { 0xA1, 0xB2 };

            // The mirror EEPROM keeps the same lock rule as the board EEPROM, with its own unlock
            // and lock calls.
            device.DeviceEeprom.SetBytes(30, bytes);
            Assert.Equal(new byte[2], device.DeviceEeprom.GetBytes(30, 2));
            device.DeviceEeprom.UnlockMirrorEepromWriting();
            device.DeviceEeprom.SetBytes(30, bytes);
            device.DeviceEeprom.LockMirrorEepromWriting();
            // This write comes after the lock and is dropped, so byte 31 keeps the 0xB2 written
            // while unlocked, as the check of bytes 30 and 31 expects.
            device.DeviceEeprom.SetBytes(31, new byte[] { 7 });
            // ReparseMirrorEeprom is called before the field getters. The test expects version 3,
            // sub-version 1 and zero for every other field, even after bytes 30 and 31 were
            // written.
            device.DeviceEeprom.ReparseMirrorEeprom();

            Assert.Equal(bytes, device.DeviceEeprom.GetBytes(30, 2));
            Assert.Equal(3, device.DeviceEeprom.GetEepromVersion());
            Assert.Equal(1, device.DeviceEeprom.GetEepromSubVersion());
            Assert.Equal(0, device.DeviceEeprom.GetPartConfiguration());
            Assert.Equal(0, device.DeviceEeprom.GetPartConfigurationVersion());
            Assert.Equal(0, device.DeviceEeprom.GetMaxPositiveCurrent());
            Assert.Equal(0, device.DeviceEeprom.GetMaxNegativeCurrent());
            Assert.Equal(0, device.DeviceEeprom.GetTemperatureOffsetA());
            Assert.Equal(0, device.DeviceEeprom.GetTemperatureGradientA());
            Assert.Equal(0, device.DeviceEeprom.GetTemperatureOffsetB());
            Assert.Equal(0, device.DeviceEeprom.GetTemperatureGradientB());
        }

        [Fact]
        public void J07_TemperaturesAndThresholds()
        {
            var device = Board.Connect(7);

            // 31 and 42 are the simulated board's mirror and board temperatures; the test writes
            // neither.
            Assert.Equal(31, device.TemperatureManager.ReadDeviceTemperature());
            Assert.Equal(42, device.TemperatureManager.ReadBoardTemperature());
            // Each threshold is expected to read back exactly as written, with the mirror and
            // board thresholds kept apart.
            device.TemperatureManager.WriteDeviceTemperatureThreshold(55);
            device.TemperatureManager.WriteBoardTemperatureThreshold(75);
            Assert.Equal(55, device.TemperatureManager.ReadDeviceTemperatureThreshold());
            Assert.Equal(75, device.TemperatureManager.ReadBoardTemperatureThreshold());
        }

        [Fact]
        public void J08_ActiveInputSystemOfEachAxis()
        {
            // Here the input stage is reached through SignalFlowManager; J10 and later tests reach
            // it as device.InputStage.
            var inputStage = Board.Connect(8).SignalFlowManager.InputStage;

            // X and Y are set to different systems, and each read must return its own axis's
            // system, so the axes keep separate settings.
            inputStage.ChangeActiveSystem(EAxis.X, EmrE2InputStageSystems.SignalGenerator);
            inputStage.ChangeActiveSystem(EAxis.Y, EmrE2InputStageSystems.ArbitraryVector);
            Assert.Equal(EmrE2InputStageSystems.SignalGenerator, inputStage.ReadActiveSystem(EAxis.X));
            Assert.Equal(EmrE2InputStageSystems.ArbitraryVector, inputStage.ReadActiveSystem(EAxis.Y));

            // This time Y is changed before X, so the order of the calls is not what makes the
            // reads come out right.
            inputStage.ChangeActiveSystem(EAxis.Y, EmrE2InputStageSystems.AnalogInput);
            inputStage.ChangeActiveSystem(EAxis.X, EmrE2InputStageSystems.StaticValue);
            Assert.Equal(EmrE2InputStageSystems.AnalogInput, inputStage.ReadActiveSystem(EAxis.Y));
            Assert.Equal(EmrE2InputStageSystems.StaticValue, inputStage.ReadActiveSystem(EAxis.X));
        }

        [Fact]
        public void J09_StaticInput()
        {
            var staticValue = Board.Connect(9).SignalFlowManager.InputStage.StaticValue;

            staticValue.WriteCurrent(EAxis.X, 0.25f);
            staticValue.WriteCurrent(EAxis.Y, -0.5f);
            // The angle is written to X after the current, yet the last check expects X's active
            // static input type to stay Current, so writing a value does not change the active
            // type.
            staticValue.WriteAngle(EAxis.X, 2.5f);
            staticValue.WriteOpticalFeedback(EAxis.Y, 0.125f);

            Assert.Equal(0.25f, staticValue.ReadCurrent(EAxis.X));
            Assert.Equal(-0.5f, staticValue.ReadCurrent(EAxis.Y));
            Assert.Equal(2.5f, staticValue.ReadAngle(EAxis.X));
            Assert.Equal(0.125f, staticValue.ReadOpticalFeedback(EAxis.Y));
            Assert.Equal(EUnitType.Current, staticValue.ReadActiveStaticInputType(EAxis.X));
        }

        [Fact]
        public void J10_AnalogInput()
        {
            var analogInput = Board.Connect(10).InputStage.AnalogInput;

            // Both raw ADC values start at 0 on a fresh board.
            Assert.Equal(0, analogInput.ReadAdcRawValue(EAxis.X));
            Assert.Equal(0, analogInput.ReadAdcRawValue(EAxis.Y));
            // This writes the X register of the port-10 simulated board directly, bypassing the
            // SDK. The SDK read is then expected to return -1200 unchanged, sign included.
            SimulatedBoard.SimulatedMrE2Board.OnPort(10).WriteRegister((int)EmrE2Registers.InputStageAnalogInputAdcRawValueX, -1200);
            Assert.Equal(-1200, analogInput.ReadAdcRawValue(EAxis.X));
            // Y's active input type is expected to be Current without any write, so Current is its
            // default.
            Assert.Equal(EUnitType.Current, analogInput.ReadActiveInputType(EAxis.Y));
        }

        [Fact]
        public void J11_SignalGenerator()
        {
            var generator = Board.Connect(11).InputStage.SignalGenerator;

            // All shape, level and timing settings go to X, while cycles, the external trigger and
            // running go to Y, so each read also checks that the two axes are kept apart.
            generator.WriteShape(EAxis.X, EWaveformShape.Triangle);
            generator.WriteAmplitude(EAxis.X, 0.75f);
            generator.WriteFrequency(EAxis.X, 120f);
            generator.WriteOffset(EAxis.X, 0.2f);
            generator.WritePhaseDelay(EAxis.X, 90f);
            generator.WriteDutyCycles(EAxis.X, 0.3f);
            generator.WriteUnitType(EAxis.X, EUnitType.XY);
            generator.WriteCycles(EAxis.Y, 7);
            generator.WriteExternalTrigger(EAxis.Y, true);
            generator.SwitchRunning(EAxis.Y, true);

            Assert.Equal(EWaveformShape.Triangle, generator.ReadShape(EAxis.X));
            Assert.Equal(0.75f, generator.ReadAmplitude(EAxis.X));
            Assert.Equal(120f, generator.ReadFrequency(EAxis.X));
            Assert.Equal(0.2f, generator.ReadOffset(EAxis.X));
            // Phase delay is compared to 3 decimal places rather than exactly, because its round
            // trip is expected to lose some precision; every other float here must match exactly.
            Assert.Equal(90f, generator.ReadPhaseDelay(EAxis.X), 3);
            Assert.Equal(0.3f, generator.ReadDutyCycles(EAxis.X));
            Assert.Equal(EUnitType.XY, generator.ReadUnitType(EAxis.X));
            Assert.Equal(7, generator.ReadCycles(EAxis.Y));
            Assert.True(generator.ReadExternalTrigger(EAxis.Y));
            Assert.True(generator.IsRunning(EAxis.Y));
            // Only Y was switched to running, so X stays stopped.
            Assert.False(generator.IsRunning(EAxis.X));

            var board = SimulatedBoard.SimulatedMrE2Board.OnPort(11);
            // On the raw board, cycles are expected as the 7 written and the external trigger true
            // as 1.
            Assert.Equal(7, board.ReadRegister((int)EmrE2Registers.InputStageSignalGeneratorCyclesY));
            Assert.Equal(1, board.ReadRegister((int)EmrE2Registers.InputStageSignalGeneratorExternalTriggerY));

            // The assertions pair the DTO arguments with amplitude 0.5, frequency 50, phase delay
            // 45 and the shape as an int; the third argument and the bool are not checked.
            generator.WriteSignalGeneratorValues(new SignalGeneratorValuesDto(0.5f, 50f, 0.1f, 45f, (int)EWaveformShape.Square, true), EAxis.Y);
            var values = generator.ReadSignalGeneratorValues(EAxis.Y);
            Assert.Equal(0.5f, values.Amplitude);
            Assert.Equal(50f, values.Frequency);
            Assert.Equal(45f, values.PhaseDelay, 3);
            Assert.Equal((int)EWaveformShape.Square, values.Shape);
        }

        [Fact]
        public void J12_ArbitraryVector()
        {
            var vector = Board.Connect(12).InputStage.ArbitraryVector;
            var x = new[] { 0.1f, 0.2f, 0.3f };
            var y = new[] { -1f, -2f, -3f };

            // Each axis gets a vector of three floats, and the whole vector must read back equal,
            // element by element.
            vector.WriteVectorValues(EAxis.X, x);
            vector.WriteVectorValues(EAxis.Y, y);
            vector.WriteUnitType(EAxis.Y, EUnitType.OpticalFeedback);
            // 1234.75 is exactly representable as a float, so an exact comparison after the round
            // trip is valid.
            vector.WriteSampleRate(EAxis.X, 1234.75f);
            vector.WriteCycles(EAxis.X, 3);
            vector.WriteExternalTrigger(EAxis.X, true);
            // Only Y is switched, to off. X is never switched, yet the end of the test expects it
            // to be running.
            vector.SwitchArbitraryVector(EAxis.Y, false);

            Assert.Equal(x, vector.ReadVectorValues(EAxis.X));
            Assert.Equal(y, vector.ReadVectorValues(EAxis.Y));
            Assert.Equal(EUnitType.OpticalFeedback, vector.ReadUnitType(EAxis.Y));
            Assert.Equal(1234.75f, vector.ReadSampleRate(EAxis.X));
            // The sampling limits are fixed values of the board, 0.5 minimum and 100000 maximum,
            // and each axis reads them on its own.
            Assert.Equal(0.5f, vector.ReadMinimumSamplingRate(EAxis.X));
            Assert.Equal(100000f, vector.ReadMaximumSamplingRate(EAxis.Y));
            Assert.Equal(3, vector.ReadCycles(EAxis.X));
            Assert.True(vector.ReadExternalTrigger(EAxis.X));
            var board = SimulatedBoard.SimulatedMrE2Board.OnPort(12);
            // The raw registers are expected to hold 3 cycles and the trigger true as 1, as the
            // facade wrote them.
            Assert.Equal(3, board.ReadRegister((int)EmrE2Registers.InputStageVectorPatternCyclesX));
            Assert.Equal(1, board.ReadRegister((int)EmrE2Registers.InputStageVectorPatternExternalTriggerX));
            Assert.True(vector.IsRunning(EAxis.X));
            Assert.False(vector.IsRunning(EAxis.Y));
        }

        [Fact]
        public void J13_InputConditioningOffsetAndScale()
        {
            var device = Board.Connect(13);
            var offsetAndScale = device.InputConditioningStage.OffsetAndScale;

            offsetAndScale.WriteOffset(EAxis.X, 0.05f);
            offsetAndScale.WriteScale(EAxis.X, 1.5f);
            offsetAndScale.WriteOffset(EAxis.Y, -0.05f);
            offsetAndScale.WriteScale(EAxis.Y, 0.5f);

            Assert.Equal(0.05f, offsetAndScale.ReadOffset(EAxis.X));
            Assert.Equal(1.5f, offsetAndScale.ReadScale(EAxis.X));
            Assert.Equal(-0.05f, offsetAndScale.ReadOffset(EAxis.Y));
            Assert.Equal(0.5f, offsetAndScale.ReadScale(EAxis.Y));
            // The signal generator has its own offset. Writing it as 0.2 on X must leave the
            // conditioning offset on X at 0.05, as the next line checks.
            device.InputStage.SignalGenerator.WriteOffset(EAxis.X, 0.2f);
            Assert.Equal(0.2f, device.InputStage.SignalGenerator.ReadSignalGeneratorValues(EAxis.X).Offset);
            Assert.Equal(0.05f, offsetAndScale.ReadOffset(EAxis.X));
        }

        [Fact]
        public void J14_ControlModePerAxis()
        {
            var controlMode = Board.Connect(14).ControlModeStage;

            // X and Y get different closed-loop modes at the same time, so each axis is expected
            // to keep its own control mode.
            controlMode.ChangeActiveSystem(EMrE2ControlModeSystems.ClosedLoopOf, EAxis.X);
            controlMode.ChangeActiveSystem(EMrE2ControlModeSystems.ClosedLoopAngle, EAxis.Y);
            Assert.Equal(EMrE2ControlModeSystems.ClosedLoopOf, controlMode.ReadActiveSystem(EAxis.X));
            Assert.Equal(EMrE2ControlModeSystems.ClosedLoopAngle, controlMode.ReadActiveSystem(EAxis.Y));

            // Changing Y back to OpenLoop is expected to take effect on the next read.
            controlMode.ChangeActiveSystem(EMrE2ControlModeSystems.OpenLoop, EAxis.Y);
            Assert.Equal(EMrE2ControlModeSystems.OpenLoop, controlMode.ReadActiveSystem(EAxis.Y));
        }

        [Fact]
        public void J15_OpticalFeedbackPid()
        {
            var pid = Board.Connect(15).ControlModeStage.OpticalFeedbackPid;

            // Gain scheduling is switched on only for X, so Y is expected to read back off, its
            // default.
            pid.SwitchGainScheduling(EAxis.X, true);
            pid.WritePGain(EAxis.X, 1.1f);
            pid.WriteIGain(EAxis.X, 2.2f);
            pid.WriteDGain(EAxis.Y, 3.3f);
            pid.WriteMinimumOutput(EAxis.X, -0.9f);
            pid.WriteMaximumOutput(EAxis.X, 0.9f);
            pid.WriteMinimumIntegral(EAxis.Y, -0.4f);
            pid.WriteMaximumIntegral(EAxis.Y, 0.4f);
            pid.WriteGainSchedulingVariable(EAxis.X, GainSchedulingVariable.OpticalFeedbackError);
            pid.WriteProportionalGainQuadraticTermMultiplier(EAxis.X, 0.01f);
            pid.WriteIntegralGainLinearTermMultiplier(EAxis.Y, 0.02f);
            pid.WriteDerivativeGainConstantTerm(EAxis.X, 0.03f);
            pid.SwitchDerivativeTermFilter(EAxis.Y, true);
            pid.WriteCutOffFrequency(EAxis.Y, 500f);

            Assert.True(pid.IsGainScheduling(EAxis.X));
            Assert.False(pid.IsGainScheduling(EAxis.Y));
            Assert.Equal(1.1f, pid.ReadPGain(EAxis.X));
            Assert.Equal(2.2f, pid.ReadIGain(EAxis.X));
            Assert.Equal(3.3f, pid.ReadDGain(EAxis.Y));
            Assert.Equal(-0.9f, pid.ReadMinimumOutput(EAxis.X));
            Assert.Equal(0.9f, pid.ReadMaximumOutput(EAxis.X));
            Assert.Equal(-0.4f, pid.ReadMinimumIntegral(EAxis.Y));
            Assert.Equal(0.4f, pid.ReadMaximumIntegral(EAxis.Y));
            Assert.Equal(GainSchedulingVariable.OpticalFeedbackError, pid.ReadGainSchedulingVariable(EAxis.X));
            Assert.NotEqual(GainSchedulingVariable.OpticalFeedbackDesired, pid.ReadGainSchedulingVariable(EAxis.X));
            Assert.Equal(0.01f, pid.ReadProportionalGainQuadraticTermMultiplier(EAxis.X));
            Assert.Equal(0.02f, pid.ReadIntegralGainLinearTermMultiplier(EAxis.Y));
            Assert.Equal(0.03f, pid.ReadDerivativeGainConstantTerm(EAxis.X));
            Assert.True(pid.ReadDerivativeTermFilterEnabled(EAxis.Y));
            Assert.Equal(500f, pid.ReadCutOffFrequency(EAxis.Y));
            // The desired set point is never written in this test and is expected to read 0 on a
            // fresh board.
            Assert.Equal(0f, pid.ReadDesiredSetPoint(EAxis.X));
        }

        [Fact]
        public void J16_AnglePid()
        {
            var device = Board.Connect(16);
            var pid = device.ControlModeStage.AnglePid;

            // The writes mirror those of J15 but fall on the other axis and on different gain
            // terms, so the same set of reads covers the angle PID.
            pid.SwitchGainScheduling(EAxis.Y, true);
            pid.WritePGain(EAxis.Y, 4.4f);
            pid.WriteIGain(EAxis.X, 5.5f);
            pid.WriteDGain(EAxis.X, 6.6f);
            pid.WriteMinimumOutput(EAxis.Y, -2f);
            pid.WriteMaximumOutput(EAxis.Y, 2f);
            pid.WriteMinimumIntegral(EAxis.X, -1f);
            pid.WriteMaximumIntegral(EAxis.X, 1f);
            pid.WriteGainSchedulingVariable(EAxis.Y, GainSchedulingVariable.OpticalFeedbackCurrent);
            pid.WriteProportionalGainLinearTermMultiplier(EAxis.Y, 0.04f);
            pid.WriteIntegralGainConstantTerm(EAxis.X, 0.05f);
            pid.WriteDerivativeGainQuadraticTermMultiplier(EAxis.Y, 0.06f);
            pid.SwitchDerivativeTermFilter(EAxis.X, true);
            pid.WriteCutOffFrequency(EAxis.X, 250f);

            Assert.True(pid.IsGainScheduling(EAxis.Y));
            Assert.Equal(4.4f, pid.ReadPGain(EAxis.Y));
            Assert.Equal(5.5f, pid.ReadIGain(EAxis.X));
            Assert.Equal(6.6f, pid.ReadDGain(EAxis.X));
            Assert.Equal(-2f, pid.ReadMinimumOutput(EAxis.Y));
            Assert.Equal(2f, pid.ReadMaximumOutput(EAxis.Y));
            Assert.Equal(-1f, pid.ReadMinimumIntegral(EAxis.X));
            Assert.Equal(1f, pid.ReadMaximumIntegral(EAxis.X));
            Assert.Equal(GainSchedulingVariable.OpticalFeedbackCurrent, pid.ReadGainSchedulingVariable(EAxis.Y));
            Assert.NotEqual(GainSchedulingVariable.OpticalFeedbackDesired, pid.ReadGainSchedulingVariable(EAxis.Y));
            Assert.Equal(0.04f, pid.ReadProportionalGainLinearTermMultiplier(EAxis.Y));
            Assert.Equal(0.05f, pid.ReadIntegralGainConstantTerm(EAxis.X));
            Assert.Equal(0.06f, pid.ReadDerivativeGainQuadraticTermMultiplier(EAxis.Y));
            Assert.True(pid.ReadDerivativeTermFilterEnabled(EAxis.X));
            Assert.Equal(250f, pid.ReadCutOffFrequency(EAxis.X));
            // The angle PID's cut-off of 250 on X must not appear in the optical feedback PID,
            // reached here from the device, which still reads 0; the two PIDs keep separate
            // values.
            Assert.Equal(0f, device.OpticalFeedbackPid.ReadCutOffFrequency(EAxis.X));
        }

        [Fact]
        public void J17_LinearOutput()
        {
            var output = Board.Connect(17).OutputStage.LinearOutput;

            // The four limit settings are spread across both axes, and each must read back as
            // written.
            output.WriteCurrentLimit(EAxis.X, 250f);
            output.WriteAverageLimitPeriod(EAxis.Y, 20f);
            output.WriteAverageLimitSum(EAxis.X, 150f);
            output.WriteCooldownPeriod(EAxis.Y, 5f);

            Assert.Equal(250f, output.ReadCurrentLimit(EAxis.X));
            Assert.Equal(20f, output.ReadAverageLimitPeriod(EAxis.Y));
            Assert.Equal(150f, output.ReadAverageLimitSum(EAxis.X));
            Assert.Equal(5f, output.ReadCooldownPeriod(EAxis.Y));
            // The channel number and the actual current are never written, so 0 is the board's
            // default for both.
            Assert.Equal(0, output.ReadChannelNumber(EAxis.X));
            Assert.Equal(0f, output.ReadActualCurrent(EAxis.Y));
        }

        [Fact]
        public void J18_OpticalFeedbackReadings()
        {
            var manager = Board.Connect(18).OpticalFeedbackManager;

            // Every optical feedback reading is expected to be 0 on an idle simulated board, for
            // each axis-specific and board-wide read.
            Assert.Equal(0f, manager.ReadActualOutputOpticalFeedback(EAxis.X));
            Assert.Equal(0f, manager.ReadActualOutputAngle(EAxis.Y));
            Assert.Equal(0f, manager.ReadStabilityCriterionPositionParameterA());
            Assert.Equal(0f, manager.ReadStabilityCriterionVelocityParameterB());
            Assert.Equal(0f, manager.ReadRawPhotoDiodePd2());
            Assert.Equal(0f, manager.ReadFilteredPhotoDiodePd3());
        }

        [Fact]
        public void J19_Logger()
        {
            var device = Board.Connect(19);
            var logger = device.Logger;
            // The static current of 0.25 on X is the value the logger samples below are expected
            // to contain.
            device.StaticValue.WriteCurrent(EAxis.X, 0.25f);

            // Logger slot 2 is set to register 0x5000, and the expected samples are the bits of
            // the 0.25 written above.
            logger.WriteLoggedRegisterAddress(2, 0x5000);
            logger.WriteLoggerSamplingRate(100f);
            logger.StartLogger();

            Assert.True(logger.IsLoggerRunning());
            Assert.Equal(0x5000, logger.ReadLoggedRegisterAddress(2));
            Assert.Equal(100f, logger.ReadLoggerSamplingRate());
            Assert.Equal(1f, logger.ReadLoggerMinimumSamplingFrequency());
            Assert.Equal(100000f, logger.ReadLoggerMaximumSamplingFrequency());
            // The call asks slot 2 from 0 with 40 and expects 10 samples; 40 / 4 = 10 fits four
            // bytes per int sample.
            var log = logger.ReadLoggerRegisterLog(2, 0, 40);
            // The samples come back as ints, so SingleToInt32Bits turns 0.25f into the same bit
            // pattern to compare the raw register contents.
            Assert.Equal(Enumerable.Repeat(System.BitConverter.SingleToInt32Bits(0.25f), 10), log);

            logger.StopLogger();
            Assert.False(logger.IsLoggerRunning());
            // Slot 6 lies outside the logger's slots and throws ArgumentOutOfRangeException; this
            // is the overload that takes only a slot.
            Assert.Throws<System.ArgumentOutOfRangeException>(() => logger.ReadLoggerRegisterLog(6));
        }

        [Fact]
        public void J20_Snapshots()
        {
            var device = Board.Connect(20);
            var snapshots = device.SnapshotManager;
            device.StaticValue.WriteAngle(EAxis.X, 1f);

            // Snapshot 3 holds an angle of 1; the angle is changed to 2 afterwards.
            snapshots.SaveSnapshot(3);
            device.StaticValue.WriteAngle(EAxis.X, 2f);
            snapshots.WriteStartupSnapshotNumber(3);
            // Setting the startup snapshot does not load it: the angle is still 2 until
            // LoadSnapshot.
            Assert.Equal(2f, device.StaticValue.ReadAngle(EAxis.X));
            snapshots.LoadSnapshot(3);

            Assert.Equal(1f, device.StaticValue.ReadAngle(EAxis.X));
            // The simulated board reports 10 available snapshots.
            Assert.Equal(10, snapshots.ReadNumberOfAvailableSnapshots());
            // The startup snapshot number is expected to read 0, even though 3 was written above.
            Assert.Equal(0, snapshots.ReadStartupSnapshotNumber());
            // After a save and a load that both worked, the error system id, register id and value
            // all read 0.
            Assert.Equal(0, snapshots.ReadErrorSystemId());
            Assert.Equal(0, snapshots.ReadErrorRegisterId());
            Assert.Equal(0, snapshots.ReadErrorValue());
        }

        [Fact]
        public void J21_SaveVectorPatternMemory()
        {
            // SaveMemoryPersistence returns nothing, so the test checks its effect on the raw
            // board instead.
            Board.Connect(21).MemoryManager.SaveMemoryPersistence();

            // The VpuPersistenceSave register is expected to hold 5 after the call.
            Assert.Equal(5, SimulatedBoard.SimulatedMrE2Board.OnPort(21).ReadRegister((int)EmrE2Registers.VpuPersistenceSave));
        }

        [Fact]
        public void J22_MiscellaneousFeatures()
        {
            var misc = Board.Connect(22).MiscellaneousFeatures;

            misc.WriteMirrorLedIntensity(0.6f);
            misc.WriteDeviceEepromDumpSize(128);
            misc.WriteBoardEepromDumpSize(64);
            misc.SwitchProxyFpgaClock(true);
            misc.SwitchCpuBoardStatusLed(false);
            misc.SwitchProxyBoardStatusLed(true);
            // The dump calls and ResetFirmware return nothing. The test checks only that they do
            // not throw and that the settings written before ResetFirmware still read back after
            // it.
            misc.DumpFpgaMappedMemory();
            misc.DumpDeviceEepromMappedMemory();
            misc.DumpBoardEepromMappedMemory();
            misc.ResetFirmware();

            Assert.Equal(0.6f, misc.ReadMirrorLedIntensity());
            Assert.Equal(128, misc.ReadDeviceEepromDumpSize());
            Assert.Equal(64, misc.ReadBoardEepromDumpSize());
            // The FPGA status register reads 0 on the simulated board.
            Assert.Equal(0, misc.FpgaStatusRegister());
            // An intensity of 1.5 throws ArgumentOutOfRangeException and leaves the stored 0.6 in
            // place, as the next line checks.
            Assert.Throws<System.ArgumentOutOfRangeException>(() => misc.WriteMirrorLedIntensity(1.5f));
            Assert.Equal(0.6f, misc.ReadMirrorLedIntensity());
        }

        [Fact]
        public void J23_VectorAdapter()
        {
            var adapter = Board.Connect(23).VectorAdapter;

            // Data, address, index and size are all set before WriteVector and ReadVector are
            // called, and all four are expected to read back unchanged after both calls.
            adapter.WriteVectorData(new byte[] { 1, 2, 3, 4 });
            adapter.WriteVectorAddress(0x40);
            adapter.WriteVectorIndex(7);
            adapter.WriteDataSize(16);
            adapter.WriteVector();
            adapter.ReadVector();

            Assert.Equal(new byte[] { 1, 2, 3, 4 }, adapter.ReadVectorData());
            Assert.Equal(0x40, adapter.ReadVectorAddress());
            // Index and size read back as unsigned values (7u, 16u), while the address compares as
            // an int.
            Assert.Equal(7u, adapter.ReadVectorIndex());
            Assert.Equal(16u, adapter.ReadDataSize());
            // The error flag reads 0 after the write and the read.
            Assert.Equal(0, adapter.ReadErrorFlag());
        }

        [Fact]
        public void J24_SpiAndI2C()
        {
            var device = Board.Connect(24);

            // The SPI and I2C each have two read pointers, and all four addresses are expected to
            // read back as written.
            device.Spi.WriteSpiReadPointer0Address(0x100);
            device.Spi.WriteSpiReadPointer1Address(0x104);
            device.I2C.WriteI2CReadPointer0Address(0x20);
            device.I2C.WriteI2CReadPointer1Address(0x24);

            Assert.Equal(0x100, device.Spi.ReadSpiReadPointer0Address());
            Assert.Equal(0x104, device.Spi.ReadSpiReadPointer1Address());
            Assert.Equal(0x20, device.I2C.ReadI2CReadPointer0Address());
            Assert.Equal(0x24, device.I2C.ReadI2CReadPointer1Address());
            // The system tick is read through Spi and is expected to be 0u on the simulated board.
            Assert.Equal(0u, device.Spi.ReadSystemTick());
            // Both I2C error responses read 0u.
            Assert.Equal(0u, device.I2C.ReaI2CErrorResponse0());
            Assert.Equal(0u, device.I2C.ReaI2CErrorResponse1());
        }

        [Fact]
        public void J25_HostModulePart()
        {
            // The host controller is built with the board's electronic properties: type MR-E-2 and
            // serial E2000025, matching the port-25 board.
            var host = new MrE2ForMr15Dash30DeviceController(new ElectronicProperties(new ProductType("MR-E-2"), "E2000025"));

            // Connect with a null IP address pair returns false, while the COM port on the next
            // line connects.
            Assert.False(host.Connect((IIpAddressPortPair)null));
            Assert.True(host.Connect(new ComPort(25, "COM25", "MR-E-2")));
            // AssignProducts is called before ProductTypesList is read, and the list then holds
            // exactly one product.
            host.AssignProducts();
            var product = Assert.Single(host.ProductTypesList);
            var electronic = host.GetElectronicProperties();
            var productProperties = host.GetProductProperties(product);

            Assert.Equal("MR000025", product.SerialNumber);
            // The electronic properties come in this order: type, serial, then a firmware string.
            // The string starts with major.minor.build, 2.4.117, as J03 reads them, and ends in
            // type R.
            Assert.Equal(new[] { "MR-E-2", "E2000025", "2.4.117 (12-01-R)" }, electronic.Select(p => p.Property));
            // The product properties are type MR-15-30 and the product serial, then '3' and '1',
            // the same numbers J06 reads as the EEPROM version and sub-version.
            Assert.Equal(new[] { "MR-15-30", "MR000025", "3", "1" }, productProperties.Select(p => p.Property));
            // A fresh board gives the host an empty error list, as it gives the facade in J04.
            Assert.Empty(host.GetDeviceStatus());

            host.CleanUpDevice();
            // After CleanUpDevice the firmware id reads -1, the value J02 sees in simple mode.
            Assert.Equal(-1, host.GetBoardFirmwareId());
            host.Disconnect();
            // Disconnect comes after the cleanup, and the controller is then expected to report
            // that it is not connected.
            Assert.False(host.IsConnected());
        }
    }
}
