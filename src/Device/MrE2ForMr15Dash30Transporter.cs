using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using GeneralModuleCore.Device.Kummenberg;
using GeneralModuleCore.Dtos;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using OptoProductModuleApi;
using MrE2ModuleSdk.Device.Errors;
using MrE2ModuleSdk.Device.Registers;
using MrE2ModuleSdk.Dto;
using MrE2ModuleSdk.Services.Contract;
using MrE2ModuleSdk.Services;
using MrE2ModuleSdk.Utils;

namespace MrE2ModuleSdk.Device
{
    /// <summary>
    /// This class is used for control mr e-2 module specific operations.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class MrE2ForMr15Dash30Transporter : AbstractKummenbergSpecificDeviceTransporter<MrE2ForMr15Dash30DeviceDriver, IMrE2ForMr15Dash30DeviceDriver>,
                                                IMrE2ForMr15Dash30Transporter
    {
        private IConvertManager _convertManager;

        /// <summary>
        /// Returns MR E-2 specific device error states list.
        /// </summary>
        public override IEnumerable<IDeviceErrorState> SpecificDeviceErrorList
        {
            get
            {
                return new IDeviceErrorState[]
                {
                    new DeviceIsDisconnected(),
                    new DeviceWasDisconnected(),
                    new ProxyIsOverheated(),
                    new ProxyWasOverheated(),
                    new MirrorIsOverheated(),
                    new MirrorWasOverheated(),
                    new MirrorEepromNotValid(),
                    new LinearOutputLimitIsReached(),
                    new LinearOutputLimitWasReached(),
                    new LinearOutputAverageLimitIsReached(),
                    new LinearOutputAverageLimitWasReached(),
                    new XyInputIsTrimmed(),
                    new XyInputWasTrimmed()
                };
            }
        }

        /// <summary>
        /// Gets the EEPROM version.
        /// </summary>
        /// <returns>Eeprom version value.</returns>
        public int GetEepromVersion()
        {
            return GetSystemRegisterValue((int)SystemIdRegisters.R2SystemsIdEeprom);
        }
        
        /// <summary>
        /// Gets the board serial number.
        /// </summary>
        /// <returns>Serial number or null if failed.</returns>
        /// <remarks>Each serial number is 8 bytes.</remarks>
        public string GetProductSerialNumber()
        {
            var serialNumberBytes = GetDeviceEepromBytes(6, 8);
            return serialNumberBytes != null ? Encoding.UTF8.GetString(serialNumberBytes) : null;
        }

        /// <summary>
        /// Gets the EEPROM sub version.
        /// </summary>
        /// <returns>Eeprom sub version value.</returns>
        public int GetEepromSubVersion()
        {
            return GetSystemRegisterValue((int)SystemIdRegisters.R2SystemIdSubVersion);
        }

        /// <summary>
        /// Gets the board firmware branch.
        /// </summary>
        /// <returns>Board firmware branch value.</returns>
        public int GetBoardFirmwareBranch()
        {
            return GetSystemRegisterValue((int)SystemIdRegisters.R2SystemsIdFcBranch);
        }

        /// <summary>
        /// Gets the board firmware type.
        /// </summary>
        /// <returns>Board firmware type value.</returns>
        public char GetBoardFirmwareType()
        {
            return (char)GetSystemRegisterValue((int)SystemIdRegisters.R2SystemsIdFcType);
        }

        /// <summary>
        /// Gets the board firmware major version.
        /// </summary>
        /// <returns>Board firmware major version value.</returns>
        public int GetBoardFirmwareMajorVersion()
        {
            return GetSystemRegisterValue((int)SystemIdRegisters.R2SystemsIdFcMajor);
        }

        /// <summary>
        /// Gets the board firmware minor version.
        /// </summary>
        /// <returns>Board firmware minor version value.</returns>
        public int GetBoardFirmwareMinorVersion()
        {
            return GetSystemRegisterValue((int)SystemIdRegisters.R2SystemsIdFcMinor);
        }

        /// <summary>
        /// Gets the board firmware revision version.
        /// </summary>
        /// <returns>Board firmware revision version value.</returns>
        public int GetBoardFirmwareRevisionVersion()
        {
            return GetSystemRegisterValue((int)SystemIdRegisters.R2SystemsIdRevision);
        }
        
        /// <summary>
        /// Gets the proxy FPGA version.
        /// </summary>
        /// <returns>Proxy FPGA version value.</returns>
        public int GetProxyFpgaVersion()
        {
            return GetSystemRegisterValue((int)SystemIdRegisters.R2SystemsIdPxfpFpgaVersion);
        }

        /// <summary>
        /// Gets the CPU FPGA version.
        /// </summary>
        /// <returns>CPU FPGA version value.</returns>
        public int GetCpuFpgaVersion()
        {
            return GetSystemRegisterValue((int)SystemIdRegisters.R2SystemsIdCpuFpgaVersion);
        }

        /// <summary>
        /// Gets the board firmware build version.
        /// </summary>
        /// <returns>Board firmware build version value.</returns>
        public int GetBoardFirmwareBuildVersion()
        {
            return GetSystemRegisterValue((int)SystemIdRegisters.R2SystemsIdFcBuild);
        }

        /// <summary>
        /// Gets the part configuration.
        /// </summary>
        /// <returns>Part configuration value.</returns>
        public int GetPartConfiguration()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.PartConfiguration);
        }

        /// <summary>
        /// Gets the part configuration version.
        /// </summary>
        /// <returns>Part configuration version value.</returns>
        public int GetPartConfigurationVersion()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.PartConfigurationVersion);
        }

        /// <summary>
        /// Gets the maximum positive current (output).
        /// </summary>
        /// <returns>Maximum positive current(output) value (mA).</returns>
        public int GetMaxPositiveCurrent()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.MaxPositiveCurrent);
        }

        /// <summary>
        /// Gets the maximum negative current (output).
        /// </summary>
        /// <returns>Maximum negative current(output) value (mA).</returns>
        public int GetMaxNegativeCurrent()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.MaxNegativeCurrent);
        }

        /// <summary>
        /// Gets the temperature offset for sensor A.
        /// </summary>
        /// <returns>Temperature offset for sensor A.</returns>
        public int GetTemperatureOffsetA()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.TemperatureOffsetA);
        }

        /// <summary>
        /// Gets the temperature gradient for sensor A.
        /// </summary>
        /// <returns>Temperature gradient for sensor A.</returns>
        public int GetTemperatureGradientA()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.TemperatureGradientA);
        }

        /// <summary>
        /// Gets the temperature offset for sensor B.
        /// </summary>
        /// <returns>Temperature offset for sensor B.</returns>
        public int GetTemperatureOffsetB()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.TemperatureOffsetB);
        }

        /// <summary>
        /// Gets the temperature gradient for sensor B.
        /// </summary>
        /// <returns>Temperature gradient for sensor B.</returns>
        public int GetTemperatureGradientB()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.TemperatureGradientB);
        }

        public MrE2ForMr15Dash30Transporter()
        {
            _convertManager = new ConvertManager();
        }

        
        /// <summary>
        /// Reads the values from the specified logger register log.
        /// </summary>
        /// <param name="registerNumber">The register number.</param>
        /// <returns>List of values.</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        /// registerNumber - The parameter is out of range. Range is from 0 to 5.<br/>
        /// startIndex - Parameter is out of range &lt;0,5000>.<br/>
        /// endIndex - Parameter is out of range &lt;0,5000>.
        /// </exception>
        public IList<int> ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int endIndex = 5000)
        {
            List<int> values = new List<int>();
            if ((startIndex < 0) || (startIndex > 5000))
            {
                throw new ArgumentOutOfRangeException("startIndex", "Parameter is out of range <0,5000>");
            }

            if ((endIndex < 0) || (endIndex > 5000))
            {
                throw new ArgumentOutOfRangeException("endIndex", "Parameter is out of range <0,5000>");
            }

            if (!AreIndexesValid(startIndex, endIndex))
            {
                return values;
            }

            int numberOfPoints = CalculateNumberOfPoints(endIndex, startIndex);
            for (var messageIndex = 0; messageIndex < numberOfPoints; messageIndex += 10)
            {
                var currentNumberOfPoints = GetCurrentNumberOfPoints(numberOfPoints, messageIndex);

                var valuesAsBytes = GetLoggerValuesForIndex(startIndex, messageIndex, currentNumberOfPoints, registerNumber);
                if (valuesAsBytes == null)
                {
                    continue;
                }

                values = ConvertBytesToLoggerIntValues(currentNumberOfPoints, valuesAsBytes, values);
            }

            return values;
        }

        /// <summary>
        /// Read mirror LED intensity.
        /// </summary>
        /// <returns>
        /// Mirror led intensity.
        /// 1.0f corresponds to 100mA.
        /// </returns>
        public float ReadMiscellaneousFeaturesMirrorLedIntensity()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.MirrorLedCurrentDacSetting);
        }

        /// <summary>
        /// Write mirror LED intensity.
        /// </summary>
        /// <param name="ledIntensity">Mirror led intensity. 1.0f corresponds to 100mA.</param>
        public void WriteMiscellaneousFeaturesMirrorLedIntensity(float ledIntensity)
        {
            if ((ledIntensity < 0) || (ledIntensity > 1.0f))
            {
                throw new ArgumentOutOfRangeException("ledIntensity", "Mirror led intensity is out of range <0,1>. 1.0 corresponds to 100mA");
            }

            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.MirrorLedCurrentDacSetting, ledIntensity));
        }

        /// <summary>
        /// Enable or disable proxy FPGA clock.
        /// </summary>
        /// <param name="enabled">Enable or disable.</param>
        public void MiscellaneousFeaturesSwitchProxyFpgaClock(bool enabled)
        {
            GetSingleRegisterValueInt(enabled ? EmrE2Registers.EnableProxyFpgaClock : EmrE2Registers.DisableProxyFpgaClock);
        }

        /// <summary>
        /// Enable or disable CPU board status LED.
        /// </summary>
        /// <param name="enabled">Enable or disable.</param>
        public void MiscellaneousFeaturesSwitchCpuBoardStatusLed(bool enabled)
        {
            GetSingleRegisterValueInt(enabled ? EmrE2Registers.EnableCpuBoardStatusLed : EmrE2Registers.DisableCpuBoardStatusLed);
        }

        /// <summary>
        /// Dump FPGA mapped memory to file.
        /// </summary>
        public void MiscellaneousFeaturesDumpFpgaMappedMemory()
        {
            GetSingleRegisterValueInt(EmrE2Registers.DumpFpgaMappedMemory);
        }

        /// <summary>
        /// Dump Device EEPROM mapped memory to file.
        /// </summary>
        public void MiscellaneousFeaturesDumpDeviceEepromMappedMemory()
        {
            GetSingleRegisterValueInt(EmrE2Registers.DumpDeviceEepromMappedMemory);
        }

        /// <summary>
        /// Gets the FPGA status register.
        /// </summary>
        /// <returns>FPGA Status Register value (unsigned).</returns>
        public int ReadMiscellaneousFeaturesFpgaStatusRegister()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.GetFpgaStatusRegister);
        }

        /// <summary>
        /// Dump Board EEPROM mapped memory to file.
        /// </summary>
        public void MiscellaneousFeaturesDumpBoardEepromMappedMemory()
        {
            GetSingleRegisterValueInt(EmrE2Registers.DumpBoardEepromMappedMemory);
        }

        /// <summary>
        /// Enable or disable proxy board status LED.
        /// </summary>
        /// <param name="enabled">Enable or disable.</param>
        public void MiscellaneousFeaturesSwitchProxyBoardStatusLed(bool enabled)
        {
            GetSingleRegisterValueInt(enabled ? EmrE2Registers.EnableProxyBoardStatusLed : EmrE2Registers.DisableProxyBoardStatusLed);
        }

        /// <summary>
        /// Software reset the firmware.
        /// </summary>
        public void MiscellaneousFeaturesResetFirmware()
        {
            GetSingleRegisterValueInt(EmrE2Registers.ResetFirmware);
        }

        /// <summary>
        /// Devices eeprom dump size in bytes.
        /// </summary>
        /// <returns>EEPROM dump size.</returns>
        public int ReadMiscellaneousFeaturesDeviceEepromDumpSize()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.DeviceEepromDumpSize);
        }

        /// <summary>
        /// Writes the devices eeprom dump size in bytes.
        /// </summary>
        /// <param name="eepromDumpSize">The eeprom dump size.</param>
        public void WriteMiscellaneousFeaturesDeviceEepromDumpSize(int eepromDumpSize)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.DeviceEepromDumpSize, eepromDumpSize));
        }

        /// <summary>
        /// Boards eeprom dump size in bytes.
        /// </summary>
        /// <returns>Board eeprom size.</returns>
        public int ReadMiscellaneousFeaturesBoardEepromDumpSize()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.BoardEepromDumpSize);
        }

        /// <summary>
        /// Writes the boards eeprom dump size in bytes.
        /// </summary>
        /// <param name="eepromDumpSize">The eeprom dump size.</param>
        public void WriteMiscellaneousFeaturesBoardEepromDumpSize(int eepromDumpSize)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.BoardEepromDumpSize, eepromDumpSize));
        }

        /// <summary>
        /// Sets the current of value.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="value">The value.</param>
        public void WriteInputSignalCurrent(EAxis axis, float value)
        {
            SetRegisterValueMrE2(
                axis == EAxis.X
                    ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageStaticInputCurrentX, value)
                    : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageStaticInputCurrentY, value));
        }

        /// <summary>
        /// Sets the angle of value.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="value">The value.</param>
        public void WriteInputSignalAngle(EAxis axis, float value)
        {
            SetRegisterValueMrE2(
                axis == EAxis.X
                    ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageStaticInputAngleX, value)
                    : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageStaticInputAngleY, value));
        }

        /// <summary>
        /// Sets the optical feedback of value.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="value">The value.</param>
        public void WriteInputSignalOpticalFeedback(EAxis axis, float value)
        {
            SetRegisterValueMrE2(
                axis == EAxis.X
                    ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageStaticInputOfX, value)
                    : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageStaticInputOfY, value));
        }

        /// <summary>
        /// Gets the active static input type.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public EUnitType ReadInputSignalActiveStaticInputType(EAxis axis)
        {
            return
                (EUnitType)
                GetSingleRegisterValueInt(axis == EAxis.X ? EmrE2Registers.InputStageStaticInputActiveStaticInputTypeX : EmrE2Registers.InputStageStaticInputActiveStaticInputTypeY);
        }

        /// <summary>
        /// Reads raw ADC value from input representing analog input (LSB).
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Raw ADC value from input representing analog input (LSB).</returns>
        public short ReadInputSignalAnalogInputAdcRawValue(EAxis axis)
        {
            return
                (short)
                GetSingleRegisterValueInt(axis == EAxis.X
                                              ? EmrE2Registers.InputStageAnalogInputAdcRawValueX
                                              : EmrE2Registers.InputStageAnalogInputAdcRawValueY);
        }

        /// <summary>
        /// Read analog input active input type (unit).
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Analog input active input type.</returns>
        public EUnitType ReadInputSignalAnalogInputActiveInputType(EAxis axis)
        {
            return
                (EUnitType)
                GetSingleRegisterValueInt(axis == EAxis.X
                                              ? EmrE2Registers.InputStageAnalogInputActiveInputTypeX
                                              : EmrE2Registers.InputStageAnalogInputActiveInputTypeY);
        }

        /// <summary>
        /// Gets the current of value.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadInputSignalCurrent(EAxis axis)
        {
            return
                axis == EAxis.X
                    ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageStaticInputCurrentX)
                    : GetSingleRegisterValueFloat(EmrE2Registers.InputStageStaticInputCurrentY);
        }

        /// <summary>
        /// Gets the angle of value.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadInputSignalAngle(EAxis axis)
        {
            return
                axis == EAxis.X
                    ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageStaticInputAngleX)
                    : GetSingleRegisterValueFloat(EmrE2Registers.InputStageStaticInputAngleY);
        }

        /// <summary>
        /// Gets the optical feedback of value.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadInputSignalOpticalFeedback(EAxis axis)
        {
            return
                axis == EAxis.X
                    ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageStaticInputOfX)
                    : GetSingleRegisterValueFloat(EmrE2Registers.InputStageStaticInputOfY);
        }

        /// <summary>
        /// Gets the signal generator amplitude.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadInputSignalSignalGeneratorAmplitude(EAxis axis)
        {
            return
                axis == EAxis.X
                    ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorAmplitudeX)
                    : GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorAmplitudeY);
        }

        /// <summary>
        /// Gets the signal generator frequency.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadInputSignalSignalGeneratorFrequency(EAxis axis)
        {
            return
                axis == EAxis.X
                    ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorFrequencyX)
                    : GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorFrequencyY);
        }

        /// <summary>
        /// Gets the signal generator offset.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadInputSignalSignalGeneratorOffset(EAxis axis)
        {
            return
                axis == EAxis.X
                    ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorOffsetX)
                    : GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorOffsetY);
        }

        /// <summary>
        /// Gets the signal generator phase delay.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadInputSignalSignalGeneratorPhaseDelay(EAxis axis)
        {
            var radians = axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorPhaseDelayX)
                : GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorPhaseDelayY);

            return _convertManager.ConvertRadiansToDegrees(radians);
        }

        /// <summary>
        /// Gets the signal generator shape.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public EWaveformShape ReadInputSignalSignalGeneratorShape(EAxis axis)
        {
            return (EWaveformShape)(axis == EAxis.X
                                        ? GetSingleRegisterValueInt(EmrE2Registers.InputStageSignalGeneratorShapeX)
                                        : GetSingleRegisterValueInt(EmrE2Registers.InputStageSignalGeneratorShapeY));
        }

        /// <summary>
        /// Sets the signal generator is running.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="isRunning">if set to <c>true</c> [is running].</param>
        public void WriteInputSignalSignalGeneratorRunning(EAxis axis, bool isRunning)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorWaveformRunX, isRunning ? 1 : 0)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorWaveformRunY, isRunning ? 1 : 0));
        }

        /// <summary>
        /// Gets the signal generator is running.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>
        /// Value.
        /// </returns>
        public bool ReadInputSignalSignalGeneratorRunning(EAxis axis)
        {
            return axis == EAxis.X
                       ? GetSingleRegisterValueInt(EmrE2Registers.InputStageSignalGeneratorWaveformRunX) == 1
                       : GetSingleRegisterValueInt(EmrE2Registers.InputStageSignalGeneratorWaveformRunY) == 1;
        }

        /// <summary>
        /// Sets the signal generator shape.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="shape">The shape.</param>
        public void WriteInputSignalSignalGeneratorShape(EAxis axis, EWaveformShape shape)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorShapeX, (int)shape)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorShapeY, (int)shape));
        }

        /// <summary>
        /// Sets the amplitude for signal generator.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="value">The to set value.</param>
        public void WriteInputSignalSignalGeneratorAmplitude(EAxis axis, float value)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorAmplitudeX, value)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorAmplitudeY, value));
        }

        /// <summary>
        /// Sets the frequency for signal generator.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="value">The to set value.</param>
        public void WriteInputSignalSignalGeneratorFrequency(EAxis axis, float value)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorFrequencyX, value)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorFrequencyY, value));
        }

        /// <summary>
        /// Sets the offset for signal generator.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="offset">The offset.</param>
        public void WriteInputSignalSignalGeneratorOffset(EAxis axis, float offset)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorOffsetX, offset)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorOffsetY, offset));
        }

        /// <summary>
        /// Sets the phase delay for signal generator.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="phaseDelay">The phase delay.</param>
        public void WriteInputSignalSignalGeneratorPhaseDelay(EAxis axis, float phaseDelay)
        {
            phaseDelay = _convertManager.ConvertDegreesToRadians(phaseDelay);
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorPhaseDelayX,
                    phaseDelay)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorPhaseDelayY,
                    phaseDelay));
        }

        /// <summary>
        /// Gets the signal generator cycles.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Cycles value.</returns>
        public int ReadInputSignalSignalGeneratorCycles(EAxis axis)
        {
            return
                GetSingleRegisterValueInt(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorCyclesX
                    : EmrE2Registers.InputStageSignalGeneratorCyclesY);
        }

        /// <summary>
        /// Sets the signal generator cycles.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="cycles">The cycles.</param>
        public void WriteInputSignalSignalGeneratorCycles(EAxis axis, int cycles)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorCyclesX, cycles)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorCyclesY, cycles));
        }

        /// <summary>
        /// Gets the signal generator duty cycles.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadInputSignalSignalGeneratorDutyCycles(EAxis axis)
        {
            return
                GetSingleRegisterValueFloat(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorDutyCycleX
                    : EmrE2Registers.InputStageSignalGeneratorDutyCycleY);
        }

        /// <summary>
        /// Sets the signal generator duty cycles.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="dutyCycles">The duty cycles.</param>
        public void WriteInputSignalSignalGeneratorDutyCycles(EAxis axis, float dutyCycles)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorDutyCycleX, dutyCycles)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorDutyCycleY, dutyCycles));
        }

        /// <summary>
        /// Gets the signal generator trigger.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Trigger value.</returns>
        public bool ReadInputSignalSignalGeneratorExternalTrigger(EAxis axis)
        {
            return
                GetSingleRegisterValueInt(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorExternalTriggerX
                    : EmrE2Registers.InputStageSignalGeneratorExternalTriggerY) == 1;
        }

        /// <summary>
        /// Sets the signal generator trigger.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="trigger">if set to <c>true</c> [trigger].</param>
        public void WriteInputSignalSignalGeneratorExternalTrigger(EAxis axis, bool trigger)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorExternalTriggerX, trigger ? 1 : 0)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorExternalTriggerY, trigger ? 1 : 0));
        }

        /// <summary>
        /// Sets the signal generator waveform unit.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="unit">The unit.</param>
        public void WriteInputSignalSignalGeneratorUnit(EAxis axis, EUnitType unit)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorWaveformUnitX, (int)unit)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorWaveformUnitY, (int)unit));
        }

        /// <summary>
        /// Write currently active input stage system.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="selectedInputStageSystemRegisters">Value to change.</param>
        public void ChangeActiveInputStageSystem(EAxis axis, EmrE2InputStageSystems selectedInputStageSystemRegisters)
        {
            var systemForWrite = MrE2EnumExtender.GetInputStageRegisterSystemId(selectedInputStageSystemRegisters, axis);

            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(axis == EAxis.X ? EmrE2Registers.InputStageSystemX : EmrE2Registers.InputStageSystemY, (int)systemForWrite));
        }

        /// <summary>
        /// Reads the I2C error response1.
        /// </summary>
        /// <returns>Value.</returns>
        public uint ReaI2CErrorResponse1()
        {
            return (uint)GetSingleRegisterValueInt(EmrE2Registers.I2CWriteErrorResponse1);
        }

        /// <summary>
        /// Read currently active input stage system.
        /// </summary>
        /// <returns>
        /// Active input stage system.
        /// </returns>
        public EmrE2InputStageSystems ReadActiveInputStageSystem(EAxis axis)
        {
            var inputStageSystem = GetSingleRegisterValueInt(axis == EAxis.X ? EmrE2Registers.InputStageSystemX : EmrE2Registers.InputStageSystemY);
            if (inputStageSystem == -1)
            {
                return EmrE2InputStageSystems.Unknown;
            }

            return Enum.IsDefined(typeof(EmrE2SystemsRegisters), inputStageSystem)
                ? MrE2EnumExtender.GetInputStageApplicationSystemId((EmrE2SystemsRegisters)inputStageSystem, axis)
                : EmrE2InputStageSystems.Unknown;
        }

        /// <summary>
        /// Sets the input conditioning offset and scale scale.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="value">The value.</param>
        public void WriteInputConditioningOffsetAndScaleScale(EAxis axis, float value)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputConditioningOffsetAndScaleGainX, value)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputConditioningOffsetAndScaleGainY, value));
        }

        /// <summary>
        /// Sets the input signal analog input external trigger.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="trigger">if set to <c>true</c> [trigger].</param>
        public void WriteInputSignalAnalogInputExternalTrigger(EAxis axis, bool trigger)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternExternalTriggerX, trigger ? 1 : 0)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternExternalTriggerY, trigger ? 1 : 0));
        }

        /// <summary>
        /// Read input conditioning offset and scale scale.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Input conditioning offset and scale scale.</returns>
        public float ReadInputConditioningOffsetAndScaleScale(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.InputConditioningOffsetAndScaleGainX) : GetSingleRegisterValueFloat(EmrE2Registers.InputConditioningOffsetAndScaleGainY);
        }

        /// <summary>
        /// Sets the input conditioning offset and scale offset.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="value">The value.</param>
        public void WriteInputConditioningOffsetAndScaleOffset(EAxis axis, float value)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputConditioningOffsetAndScaleOffsetX, value)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputConditioningOffsetAndScaleOffsetY, value));
        }

        /// <summary>
        /// Gains the scheduling.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public bool ReadControlModeOfPidGainScheduling(EAxis axis)
        {
            return GetSingleRegisterValueInt(axis == EAxis.X ? EmrE2Registers.ControlModeStageOfPidEnableGainSchedulingX : EmrE2Registers.ControlModeStageOfPidEnableGainSchedulingY) == 1;
        }

        /// <summary>
        /// Switches the control mode of pid gain scheduling.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="enabled">if set to <c>true</c> [enabled].</param>
        public void SwitchControlModeOfPidGainScheduling(EAxis axis, bool enabled)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidEnableGainSchedulingX, enabled ? 1 : 0)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidEnableGainSchedulingY, enabled ? 1 : 0));
        }

        /// <summary>
        /// Read input conditioning offset and scale offset.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Input conditioning offset and scale offset.</returns>
        public float ReadInputConditioningOffsetAndScaleOffset(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.InputConditioningOffsetAndScaleOffsetX) : GetSingleRegisterValueFloat(EmrE2Registers.InputConditioningOffsetAndScaleOffsetY);
        }

        /// <summary>
        /// Write input conditioning offset and scale.
        /// </summary>
        /// <param name="offsetX">The offset X.</param>
        /// <param name="offsetY">The offset Y.</param>
        /// <param name="scaleX">The scale X.</param>
        /// <param name="scaleY">The scale Y.</param>
        public void WriteInputConditioningOffsetAndScale(float offsetX, float offsetY, float scaleX, float scaleY)
        {
            SetMultipleRegistersValuesMrE2(
                new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputConditioningOffsetAndScaleOffsetX, offsetX),
                new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputConditioningOffsetAndScaleOffsetY, offsetY),
                new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputConditioningOffsetAndScaleGainX, scaleX),
                new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputConditioningOffsetAndScaleGainY, scaleY));
        }

        /// <summary>
        /// Sets the input signal signal generator.
        /// </summary>
        /// <param name="axisValues">The axis values.</param>
        /// <param name="axis">The axis.</param>
        public void WriteInputSignalSignalGenerator(SignalGeneratorValuesDto axisValues, EAxis axis)
        {
            switch (axis)
            {
                case EAxis.X:
                    SetMultipleRegistersValuesMrE2(
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorAmplitudeX, axisValues.Amplitude),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorFrequencyX, axisValues.Frequency),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorOffsetX, axisValues.Offset),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorPhaseDelayX, _convertManager.ConvertDegreesToRadians(axisValues.PhaseDelay)),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorShapeX, axisValues.Shape),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorWaveformRunX, axisValues.WaveformRun ? 1 : 0));
                    break;
                case EAxis.Y:
                    SetMultipleRegistersValuesMrE2(
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorAmplitudeY, axisValues.Amplitude),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorFrequencyY, axisValues.Frequency),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorOffsetY, axisValues.Offset),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorPhaseDelayY, _convertManager.ConvertDegreesToRadians(axisValues.PhaseDelay)),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorShapeY, axisValues.Shape),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorWaveformRunY, axisValues.WaveformRun ? 1 : 0));
                    break;
            }
        }

        /// <summary>
        /// Gets the input signal signal generator.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public SignalGeneratorValuesDto ReadInputSignalSignalGenerator(EAxis axis)
        {
            List<KeyValuePair<EmrE2Registers, ValueType>> values = new List<KeyValuePair<EmrE2Registers, ValueType>>();
            switch (axis)
            {
                case EAxis.X:
                    values = GetMultipleRegistersValue(
                        EmrE2Registers.InputStageSignalGeneratorAmplitudeX,
                        EmrE2Registers.InputStageSignalGeneratorFrequencyX,
                        EmrE2Registers.InputStageSignalGeneratorOffsetX,
                        EmrE2Registers.InputStageSignalGeneratorPhaseDelayX,
                        EmrE2Registers.InputStageSignalGeneratorShapeX,
                        EmrE2Registers.InputStageSignalGeneratorWaveformRunX);
                    break;
                case EAxis.Y:
                    values = GetMultipleRegistersValue(
                        EmrE2Registers.InputStageSignalGeneratorAmplitudeY,
                        EmrE2Registers.InputStageSignalGeneratorFrequencyY,
                        EmrE2Registers.InputStageSignalGeneratorOffsetY,
                        EmrE2Registers.InputStageSignalGeneratorPhaseDelayY,
                        EmrE2Registers.InputStageSignalGeneratorShapeY,
                        EmrE2Registers.InputStageSignalGeneratorWaveformRunY);
                    break;
            }

            if (values == null || values.Count == 0)
            {
                return null;
            }

            return new SignalGeneratorValuesDto(
                Convert.ToSingle(values[0].Value),
                Convert.ToSingle(values[1].Value),
                Convert.ToSingle(values[2].Value),
                _convertManager.ConvertRadiansToDegrees((float)values[3].Value),
                Convert.ToInt32(values[4].Value),
                Convert.ToInt32(values[5].Value) == 1);
        }

        /// <summary>
        /// Gets the arbitrary vector values.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Read values.</returns>
        public IList<float> ReadArbitraryVectorValues(EAxis axis)
        {
            var startIndex = GetVectorStartIndex(axis);
            var endIndex = GetVectorEndIndex(axis);

            var values = new List<float>();
            if (!AreIndexesValid(startIndex, endIndex))
            {
                return values;
            }

            var numberOfPoints = CalculateNumberOfPoints(endIndex, startIndex);
            for (var messageIndex = 0; messageIndex < numberOfPoints; messageIndex += 10)
            {
                var currentNumberOfPoints = GetCurrentNumberOfPoints(numberOfPoints, messageIndex);

                var valuesAsBytes = GetVectorPointsForIndex(startIndex, messageIndex, currentNumberOfPoints);
                if (valuesAsBytes == null)
                {
                    continue;
                }

                values = ConvertBytesToVectorPoints(currentNumberOfPoints, valuesAsBytes, values);
            }
            return values;
        }

        /// <summary>
        /// Convert bytes to vector points.
        /// </summary>
        /// <param name="currentNumberOfPoints">The current number of points.</param>
        /// <param name="valuesAsBytes">The values as bytes.</param>
        /// <param name="values">The values.</param>
        /// <returns>List of values.</returns>
        private List<float> ConvertBytesToVectorPoints(int currentNumberOfPoints, byte[] valuesAsBytes, List<float> values)
        {
            for (var pointIndex = 0; pointIndex < currentNumberOfPoints; pointIndex++)
            {
                var singleValueBytes = SubArray(valuesAsBytes, pointIndex * 4, 4);
                OptoProductModuleApiConstants.ReverseArray(singleValueBytes);
                values.Add(BitConverter.ToSingle(singleValueBytes, 0));
            }

            return values;
        }

        /// <summary>
        /// Convert bytes to LoggerIntValues.
        /// </summary>
        /// <param name="currentNumberOfPoints">The current number of points.</param>
        /// <param name="valuesAsBytes">The values as bytes.</param>
        /// <param name="values">The values.</param>
        /// <returns>List of values.</returns>
        private List<int> ConvertBytesToLoggerIntValues(int currentNumberOfPoints, byte[] valuesAsBytes, List<int> values)
        {
            for (var pointIndex = 0; pointIndex < currentNumberOfPoints; pointIndex++)
            {
                var singleValueBytes = SubArray(valuesAsBytes, pointIndex * 4, 4);
                OptoProductModuleApiConstants.ReverseArray(singleValueBytes);
                values.Add(BitConverter.ToInt32(singleValueBytes, 0));
            }

            return values;
        }

        /// <summary>
        /// Gets data from logger.
        /// </summary>
        /// <param name="startIndex">The start register.</param>
        /// <param name="messageIndex">Index of the message.</param>
        /// <param name="currentNumberOfPoints">The current number of points.</param>
        /// <returns>Data bytes.</returns>
        private byte[] GetLoggerValuesForIndex(int startIndex, int messageIndex, int currentNumberOfPoints, int loggerRegisterNumber)
        {
            var index = startIndex + (messageIndex * 4);

            return GetLoggerBytes(index, currentNumberOfPoints * 4, loggerRegisterNumber);
        }

        /// <summary>
        /// Gets data from logger.
        /// </summary>
        /// <param name="startIndex">The start register.</param>
        /// <param name="messageIndex">Index of the message.</param>
        /// <param name="currentNumberOfPoints">The current number of points.</param>
        /// <returns>Data bytes.</returns>
        private byte[] GetVectorPointsForIndex(int startIndex, int messageIndex, int currentNumberOfPoints)
        {
            var index = startIndex + (messageIndex * 4);

            return GetVpmBytes(index, currentNumberOfPoints * 4);
        }

        /// <summary>
        /// Gets Vpm bytes.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="length">The length.</param>
        /// <returns>
        /// Data bytes.
        /// </returns>
        private byte[] GetVpmBytes(int index, int length)
        {
            return GetVectorBytes((int)ECommandId.EcidRegisterVectorIndexUd16, index, length);
        }

        /// <summary>
        /// Sets the Vpm bytes.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="inputBytes">The input bytes.</param>
        private void SetVpmBytes(int index, byte[] inputBytes)
        {
            SetVectorBytes((int) ECommandId.EcidRegisterVectorIndexUd16, index, inputBytes);
        }

        private readonly ILoggerRegister[] _loggerRegisters = new ILoggerRegister[]
                                    {
                                        new LoggerRegisterLog0(),
                                        new LoggerRegisterLog1(),
                                        new LoggerRegisterLog2(),
                                        new LoggerRegisterLog3(),
                                        new LoggerRegisterLog4(),
                                        new LoggerRegisterLog5()
                                    };

        private ILoggerRegister GetRightLoggerRegister(int registerNumber)
        {
            ILoggerRegister rightRegister = null;
            foreach (var register in _loggerRegisters)
            {
                if (register.IsRigthRegister(registerNumber))
                {
                    rightRegister = register;
                }
            }

            if (rightRegister == null)
            {
                throw new ArgumentOutOfRangeException("registerNumber", "Parameter is out of range <0,5>");
            }
            return rightRegister;
        }

        /// <summary>
        /// Gets Logger bytes.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="length">The length.</param>
        /// <param name="loggerRegisterNumber">The logger register number.</param>
        /// <returns>Data bytes.</returns>
        private byte[] GetLoggerBytes(int index, int length, int loggerRegisterNumber)
        {
            return GetVectorBytes(
                (int)GetRightLoggerRegister(loggerRegisterNumber).RegisterLog,
                index,
                length);
        }

        /// <summary>
        /// Calculates Number Of Points.
        /// </summary>
        /// <param name="endIndex">The end index.</param>
        /// <param name="startIndex">The start index.</param>
        /// <returns>Number of points.</returns>
        private int CalculateNumberOfPoints(int endIndex, int startIndex)
        {
            return (endIndex - startIndex) / 4;
        }

        /// <summary>
        /// Are indexes valid.
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="endIndex">The end index.</param>
        /// <returns>Values True or False.</returns>
        private bool AreIndexesValid(int startIndex, int endIndex)
        {
            return startIndex <= endIndex;
        }

        /// <summary>
        /// Gets the vector end index.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        private int GetVectorEndIndex(EAxis axis)
        {
            var endIndex = GetSingleRegisterValueInt(axis == EAxis.X
                                         ? EmrE2Registers.InputStageVectorPatternEndIndexX
                                         : EmrE2Registers.InputStageVectorPatternEndIndexY);
            return endIndex * 4;
        }

        /// <summary>
        /// Gets the vector start index.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        private int GetVectorStartIndex(EAxis axis)
        {
            var startIndex = GetSingleRegisterValueInt(axis == EAxis.X
                                         ? EmrE2Registers.InputStageVectorPatternStartIndexX
                                         : EmrE2Registers.InputStageVectorPatternStartIndexY);
            return startIndex * 4;
        }

        /// <summary>
        /// Sets the arbitrary vector values.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="values">The values.</param>
        /// <param name="requiredStartIndex">Required start index of memory buffer.</param>
        public void WriteArbitraryVectorValues(EAxis axis, IList<float> values, int requiredStartIndex)
        {
            WriteInputSignalArbitraryVectorRunning(axis, false);
            var numberOfPoints = values.Count;
            for (var messageIndex = 0; messageIndex < numberOfPoints; messageIndex += 10)
            {
                var currentNumberOfPoints = GetCurrentNumberOfPoints(numberOfPoints, messageIndex);
                SetPointsInSingleMessage((int)axis, values, requiredStartIndex, currentNumberOfPoints, messageIndex, numberOfPoints);
            }
            SetArbitraryVectorStartIndex(axis, requiredStartIndex, numberOfPoints);
            SetArbitraryVectorEndIndex(axis, requiredStartIndex, numberOfPoints);
            WriteInputSignalArbitraryVectorRunning(axis, true);
        }

        /// <summary>
        /// Gets the start index.
        /// </summary>
        /// <param name="numberOfPoints">The number of points.</param>
        /// <param name="channel">The channel.</param>
        /// <returns>Value.</returns>
        private int GetStartIndex(int numberOfPoints, int channel)
        {
            return channel == 0 ? 0 : numberOfPoints * 4;
        }

        /// <summary>
        /// Sets the arbitrary vector start index.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="startIndex">The start index.</param>
        /// <param name="numberOfPoints">The number of points.</param>
        private void SetArbitraryVectorStartIndex(EAxis axis, int startIndex, int numberOfPoints)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternStartIndexX, startIndex)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternStartIndexY, startIndex + numberOfPoints));
        }


        /// <summary>
        /// Sets the arbitrary vector end index.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="startIndex">The start index.</param>
        /// <param name="numberOfPoints">The number of points.</param>
        private void SetArbitraryVectorEndIndex(EAxis axis, int startIndex, int numberOfPoints)
        {
            SetRegisterValueMrE2(axis == EAxis.X
               ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternEndIndexX, startIndex + numberOfPoints)
               : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternEndIndexY, startIndex + (2 * numberOfPoints)));
        }

        /// <summary>
        /// Sets the input signal arbitrary vector running.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="running">if set to <c>true</c> [running].</param>
        public void WriteInputSignalArbitraryVectorRunning(EAxis axis, bool running)
        {
            SetRegisterValueMrE2(axis == EAxis.X
               ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternRunX, running ? 1 : 0)
               : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternRunY, running ? 1 : 0));
        }

        /// <summary>
        /// Gets the input signal arbitrary vector running.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public bool ReadInputSignalArbitraryVectorRunning(EAxis axis)
        {
            return axis == EAxis.X
                 ? GetSingleRegisterValueInt(EmrE2Registers.InputStageVectorPatternRunX) == 1
                 : GetSingleRegisterValueInt(EmrE2Registers.InputStageVectorPatternRunY) == 1;
        }

        /// <summary>
        /// Sets the input signal arbitrary vector unit.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="unit">The unit.</param>
        public void WriteInputSignalArbitraryVectorUnit(EAxis axis, EUnitType unit)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternUnitTypeX, (int)unit)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternUnitTypeY, (int)unit));
        }

        /// <summary>
        /// Gets the input signal arbitrary vector unit.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public EUnitType ReadInputSignalArbitraryVectorUnit(EAxis axis)
        {
            return (EUnitType)(axis == EAxis.X
                               ? GetSingleRegisterValueInt(EmrE2Registers.InputStageVectorPatternUnitTypeX)
                               : GetSingleRegisterValueInt(EmrE2Registers.InputStageVectorPatternUnitTypeY));
        }

        /// <summary>
        /// Gets the input signal arbitrary vector sample rate.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadInputSignalArbitraryVectorSampleRate(EAxis axis)
        {
            return (axis == EAxis.X
                              ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageVectorPatternSampleRateX)
                              : GetSingleRegisterValueFloat(EmrE2Registers.InputStageVectorPatternSampleRateY));
        }

        /// <summary>
        /// Gets the input signal arbitrary vector minimum sampling rate.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadInputSignalArbitraryVectorMinimumSamplingRate(EAxis axis)
        {
            var minSamplingRate = axis == EAxis.X
                                      ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageVectorPatternMinimumSamplingRateX)
                                      : GetSingleRegisterValueFloat(EmrE2Registers.InputStageVectorPatternMinimumSamplingRateY);

            return 0.0f < minSamplingRate && minSamplingRate < 1.0f ? minSamplingRate : 0.0f;
        }

        /// <summary>
        /// Gets the input signal arbitrary vector maximum sampling rate.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadInputSignalArbitraryVectorMaximumSamplingRate(EAxis axis)
        {
            return (axis == EAxis.X
                            ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageVectorPatternMaximumSamplingRateX)
                            : GetSingleRegisterValueFloat(EmrE2Registers.InputStageVectorPatternMaximumSamplingRateY));
        }

        /// <summary>
        /// Gets the input signal analog input cycles.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public int ReadInputSignalAnalogInputCycles(EAxis axis)
        {
            return (axis == EAxis.X
                              ? GetSingleRegisterValueInt(EmrE2Registers.InputStageVectorPatternCyclesX)
                              : GetSingleRegisterValueInt(EmrE2Registers.InputStageVectorPatternCyclesY));
        }

        /// <summary>
        /// Sets the input signal analog input cycles.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="cycles">The cycles.</param>
        public void WriteInputSignalAnalogInputCycles(EAxis axis, int cycles)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternCyclesX, cycles)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternCyclesY, cycles));
        }

        /// <summary>
        /// Gets the input signal analog input external trigger.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public bool ReadInputSignalAnalogInputExternalTrigger(EAxis axis)
        {
            return GetSingleRegisterValueInt(axis == EAxis.X ? EmrE2Registers.InputStageVectorPatternExternalTriggerX : EmrE2Registers.InputStageVectorPatternExternalTriggerY) == 1;
        }

        /// <summary>
        /// Sets the input signal arbitrary vector sample rate.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="value">The value.</param>
        public void WriteInputSignalArbitraryVectorSampleRate(EAxis axis, float value)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternSampleRateX, value)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageVectorPatternSampleRateY, value));
        }

        /// <summary>
        /// Save vpm memory to EEPROM.
        /// </summary>
        public void SaveMemoryPersistence()
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.VpuPersistenceSave, 5));
        }

        /// <summary>
        /// Gets the current limit for linear output stage.
        /// </summary>
        /// <param name="axis">The axis.</param>
        public float ReadLinearOutputStageCurrentLimit(EAxis axis)
        {
            return (axis == EAxis.X
                              ? GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputCurrentLimitX)
                              : GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputCurrentLimitY));
        }

        /// <summary>
        /// Sets the current limit of linear output stage.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="value">The value.</param>
        public void WriteLinearOutputStageCurrentLimit(EAxis axis, float value)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.OutputStageLinearOutputCurrentLimitX, value)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.OutputStageLinearOutputCurrentLimitY, value));
        }

        /// <summary>
        /// Gets the number of ADC channel that is used as a channel for linear output stage.
        /// </summary>
        /// <param name="axis">The axis.</param>
        public int ReadLinearOutputStageChannelNumber(EAxis axis)
        {
            return (axis == EAxis.X
                              ? GetSingleRegisterValueInt(EmrE2Registers.OutputStageLinearOutputChannelNumberX)
                              : GetSingleRegisterValueInt(
                                    EmrE2Registers.OutputStageLinearOutputChannelNumberY));
        }

        /// <summary>
        /// Gets the actual output of OF Manager (M106:215).
        /// </summary>
        /// <returns>
        /// OF Manager actual output.
        /// </returns>
        public float ReadOfManagerActualOutputOpticalFeedback(EAxis axis)
        {
            return (axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.OutputOpticalFeedbackX) : GetSingleRegisterValueFloat(EmrE2Registers.OutputOpticalFeedbackY));
        }

        /// <summary>
        /// Gets the actual position in angle.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadOfManagerActualOutputAngle(EAxis axis)
        {
            return (axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.OutputAngleX) : GetSingleRegisterValueFloat(EmrE2Registers.OutputAngleY));
        }

        /// <summary>
        /// Reads the value of register representing parameter A of stability criterion position parameter (M108:220).
        /// </summary>
        /// <returns>Read value.</returns>
        public float ReadOfManagerStabilityCriterionPositionParameterA()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.StabilityCriterionPositionParameterA);
        }

        /// <summary>
        /// Reads the value of register representing parameter B of stability criterion position parameter (M108:221).
        /// </summary>
        /// <returns>Read value.</returns>
        public float ReadOfManagerStabilityCriterionPositionParameterB()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.StabilityCriterionPositionParameterB);
        }

        /// <summary>
        /// Reads the value of register representing parameter A of stability criterion velocity parameter (M108:218).
        /// </summary>
        /// <returns>Read value.</returns>
        public float ReadOfManagerStabilityCriterionVelocityParameterA()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.StabilityCriterionVelocityParameterA);
        }

        /// <summary>
        /// Reads the value of register representing parameter B of stability criterion velocity parameter (M108:219).
        /// </summary>
        /// <returns>Read value.</returns>
        public float ReadOfManagerStabilityCriterionVelocityParameterB()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.StabilityCriterionVelocityParameterB);
        }

        /// <summary>
        /// Reads the value of register representing raw value of Photo-diode 0 (M107:264).
        /// </summary>
        /// <returns>Read value.</returns>
        public float ReadOfManagerRawPhotoDiodePd0()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.RawPhotoDiodePd0);
        }

        /// <summary>
        /// Reads the value of register representing raw value of Photo-diode 1 (M107:265).
        /// </summary>
        /// <returns>Read value.</returns>
        public float ReadOfManagerRawPhotoDiodePd1()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.RawPhotoDiodePd1);
        }

        /// <summary>
        /// Reads the value of register representing raw value of Photo-diode 2 (M107:266).
        /// </summary>
        /// <returns>Read value.</returns>
        public float ReadOfManagerRawPhotoDiodePd2()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.RawPhotoDiodePd2);
        }

        /// <summary>
        /// Reads the value of register representing raw value of Photo-diode 3 (M107:267).
        /// </summary>
        /// <returns>Read value.</returns>
        public float ReadOfManagerRawPhotoDiodePd3()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.RawPhotoDiodePd3);
        }

        /// <summary>
        /// Reads the value of register representing filtered value of Photo-diode 0 (M107:268).
        /// </summary>
        /// <returns>Read value.</returns>
        public float ReadOfManagerFilteredPhotoDiodePd0()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.FilteredPhotoDiodePd0);
        }

        /// <summary>
        /// Reads the value of register representing filtered value of Photo-diode 1 (M107:269).
        /// </summary>
        /// <returns>Read value.</returns>
        public float ReadOfManagerFilteredPhotoDiodePd1()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.FilteredPhotoDiodePd1);
        }

        /// <summary>
        /// Reads the value of register representing filtered value of Photo-diode 2 (M107:270).
        /// </summary>
        /// <returns>Read value.</returns>
        public float ReadOfManagerFilteredPhotoDiodePd2()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.FilteredPhotoDiodePd2);
        }

        /// <summary>
        /// Reads the value of register representing filtered value of Photo-diode 3 (M107:271).
        /// </summary>
        /// <returns>Read value.</returns>
        public float ReadOfManagerFilteredPhotoDiodePd3()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.FilteredPhotoDiodePd3);
        }

        /// <summary>
        /// Gets the address of the register logged by the given logger register.
        /// </summary>
        /// <param name="registerNumber">Number of register for which we want to get number.</param>
        public int ReadLoggedRegisterAddress(int registerNumber)
        {
            return GetSingleRegisterValueInt(GetRightLoggerRegister(registerNumber).LoggerRegisterAddress);
        }

        /// <summary>
        /// Sets the address of the register logged by the given logger register.
        /// </summary>
        /// <param name="registerNumber">Number of register for which we want to set address of register.</param>
        /// <param name="registerAddress">Address of register.</param>
        public void WriteLoggedRegisterAddress(int registerNumber, UInt16 registerAddress)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(GetRightLoggerRegister(registerNumber).LoggerRegisterAddress, registerAddress));
        }

        /// <summary>
        /// Starts logging process.
        /// </summary>
        public void StartLogger()
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.LoggerRun, 1));
        }

        /// <summary>
        /// Stops logging process.
        /// </summary>
        public void StopLogger()
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.LoggerRun, 0));
        }

        /// <summary>
        /// Get logger state.
        /// </summary>
        /// <returns>
        /// Information if logger is running or not.
        /// </returns>
        public bool IsLoggerRunning()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.LoggerRun) == 1;
        }

        /// <summary>
        /// Get current sampling rate (even if logger is stopped).
        /// </summary>
        /// <returns>Logger sampling rate.</returns>
        public float ReadLoggerSamplingRate()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.LoggerSamplingRate);
        }

        /// <summary>
        /// Sets logger sampling rate.
        /// </summary>
        /// <param name="samplingRate">Sampling rate (klHz).</param>
        public void WriteLoggerSamplingRate(float samplingRate)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.LoggerSamplingRate, samplingRate));
        }

        /// <summary>
        /// Gets the minimum logger sampling rate.
        /// </summary>
        /// <returns>Minimum logger sampling rate.</returns>
        public float ReadLoggerMinimumSamplingFrequency()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.LoggerMinimumSamplingRate);
        }

        /// <summary>
        /// Gets the maximum logger sampling rate.
        /// </summary>
        /// <returns>Maximum logger sampling rate.</returns>
        public float ReadLoggerMaximumSamplingFrequency()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.LoggerMaximumSamplingRate);
        }

        /// <summary>
        /// Gets the actual output current of linear output stage.
        /// </summary>
        /// <param name="axis">The axis.</param>
        public float ReadLinearOutputStageActualCurrent(EAxis axis)
        {
            return (axis == EAxis.X
                              ? GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputOutputCurrentX)
                              : GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputOutputCurrentY));
        }

        /// <summary>
        ///  Threshold temperature for proxy electronics FPGA (M2:133).
        /// </summary>
        /// <param name="temperatureThreshold">Elevated temperature threshold for proxy's FPGA.</param>
        public void WriteTemperatureElectronicThreshold(int temperatureThreshold)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ProxyTemperatureThreshold, temperatureThreshold));
        }

        /// <summary>
        ///  Threshold temperature for proxy electronics FPGA (M2:133).
        /// </summary>
        /// <returns>
        /// Elevated temperature threshold for proxy's FPGA.
        /// </returns>
        public int ReadTemperatureElectronicThreshold()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.ProxyTemperatureThreshold);
        }

        /// <summary>
        /// Reads temperature value of device.
        /// </summary>
        /// <returns>Reads value.</returns>
        public int ReadTemperatureDevice()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.DeviceTemperature);
        }

        /// <summary>
        /// Reads temperature value of electronics.
        /// </summary>
        /// <returns>Reads value.</returns>
        public int ReadTemperatureElectronic()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.ProxyTemperature);
        }

        /// <summary>
        /// Sets temperature threshold of device.
        /// </summary>
        /// <param name="temperatureThreshold">The temperature threshold.</param>
        public void WriteTemperatureDeviceThreshold(int temperatureThreshold)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.DeviceTemperatureThreshold, temperatureThreshold));
        }

        /// <summary>
        /// Reads temperature threshold of device.
        /// </summary>
        /// <returns>Temperature threshold.</returns>
        public int ReadTemperatureDeviceThreshold()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.DeviceTemperatureThreshold);
        }

        /// <summary>
        /// Loads snapshot data into memory with given snapshot number.
        /// </summary>
        /// <param name="snapshotNumber">The number of snapshot</param>
        public void LoadSnapshot(int snapshotNumber)
        {
            HandleSnapshot(snapshotNumber);
        }

        /// <summary>
        /// Saves current data into memory with given snapshot number.
        /// </summary>
        /// <param name="snapshotNumber">The number of snapshot.</param>
        public void SaveSnapshot(int snapshotNumber)
        {
            HandleSnapshot(snapshotNumber, true);
        }

        /// <summary>
        /// Reads the number of available snapshots.
        /// </summary>
        /// <returns>Number of available snapshots.</returns>
        public int ReadNumberOfAvailableSnapshots()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.SnapshotCapacity);
        }

        /// <summary>
        /// Reads the value of last error value.
        /// </summary>
        /// <returns>Error value.</returns>
        public int ReadSnapshotManagerErrorValue()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.SnapshotErrorValue);
        }

        /// <summary>
        /// Reads the vector data.
        /// </summary>
        /// <returns>
        /// Data bytes.
        /// </returns>
        public byte[] ReadVectorAdapterVectorData()
        {
            return BitConverter.GetBytes(GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterVectorData));
        }

        /// <summary>
        /// Writes the vector data.
        /// </summary>
        /// <param name="vectorData">The vector data to be written.</param>
        public void WriteVectorAdapterVectorData(byte[] vectorData)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.VectorAdapterVectorData, BytesToValue(vectorData, EmrE2Registers.VectorAdapterVectorData)));
        }

        /// <summary>
        /// Gets the current address of the vector adapter device.
        /// </summary>
        /// <returns>
        /// Value of current vector adapter address.
        /// </returns>
        public int ReadVectorAdapterVectorAddress()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterVectorAddress);
        }

        /// <summary>
        /// Writes the vector adapter vector address.
        /// </summary>
        /// <param name="vectorAddress">The vector address.</param>
        public void WriteVectorAdapterVectorAddress(int vectorAddress)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.VectorAdapterVectorAddress, vectorAddress));
        }
        
        /// <summary>
        /// Reads the vector adapter vector index.
        /// </summary>
        /// <returns>Value.</returns>
        public uint ReadVectorAdapterVectorIndex()
        {
            return (uint)GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterVectorIndex);
        }

        /// <summary>
        /// Writes the vector adapter vector index.
        /// </summary>
        /// <param name="vectorIndex">Index of the vector.</param>
        public void WriteVectorAdapterVectorIndex(uint vectorIndex)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.VectorAdapterVectorIndex, (int)vectorIndex));
        }

        /// <summary>
        /// Reads the vector adapter data size.
        /// </summary>
        /// <returns>Value.</returns>
        public uint ReadVectorAdapterDataSize()
        {
            return (uint)GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterVectorDataSize);
        }

        /// <summary>
        /// Writes the vector adapter data size.
        /// </summary>
        /// <param name="dataSize">Size of the data.</param>
        public void WriteVectorAdapterDataSize(uint dataSize)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.VectorAdapterVectorDataSize, (int)dataSize));
        }

        /// <summary>
        /// Writes the single vector with the same address to the Vector adapter device VAP.
        /// </summary>
        public void VectorAdapterWriteVector()
        {
            GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterVectorWrite);
        }

        public void VectorAdapterReadVector()
        {
            GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterVectorRead);
        }

        /// <summary>
        /// Reads the vector adapter error flags.
        /// </summary>
        /// <returns>Flags value.</returns>
        public int ReadVectorAdapterErrorFlag()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterErrorFlag);
        }

        /// <summary>
        /// Read read pointer0 address.
        /// </summary>
        /// <returns>Value.</returns>
        public int ReadSpiReadPointer0Address()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.SpiReadPointer0);
        }

        /// <summary>
        /// Write read pointer0 address.
        /// </summary>
        /// <param name="address">The address.</param>
        public void WriteSpiReadPointer0Address(int address)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.SpiReadPointer0, address));
        }

        /// <summary>
        /// Read read pointer1 address.
        /// </summary>
        /// <returns>Value.</returns>
        public int ReadSpiReadPointer1Address()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.SpiReadPointer1);
        }

        /// <summary>
        /// Write read pointer1 address.
        /// </summary>
        /// <param name="address">The address.</param>
        public void WriteSpiReadPointer1Address(int address)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.SpiReadPointer1, address));
        }

        /// <summary>
        /// Read SPI bus system tick.
        /// </summary>
        /// <returns>The system tick.</returns>
        public uint ReadSpiSystemTick()
        {
            return (uint)GetSingleRegisterValueInt(EmrE2Registers.SpiSystemTick);
        }

        /// <summary>
        /// Read Read Pointer0 address.
        /// </summary>
        /// <returns>Value.</returns>
        public int ReadI2CReadPointer0Address()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.I2CReadPointer0);
        }

        /// <summary>
        /// Write Read Pointer0 address.
        /// </summary>
        /// <param name="address">The address.</param>
        public void WriteI2CReadPointer0Address(int address)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.I2CReadPointer0, address));
        }

        /// <summary>
        /// Read read pointer1 address.
        /// </summary>
        /// <returns>Value.</returns>
        public int ReadI2CReadPointer1Address()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.I2CReadPointer1);
        }

        /// <summary>
        /// Write read pointer1 address.
        /// </summary>
        /// <param name="address">The address.</param>
        public void WriteI2CReadPointer1Address(int address)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.I2CReadPointer1, address));
        }

        /// <summary>
        /// Reads the I2C error response0.
        /// </summary>
        /// <returns>Value.</returns>
        public uint ReaI2CErrorResponse0()
        {
            return (uint)GetSingleRegisterValueInt(EmrE2Registers.I2CWriteErrorResponse0);
        }

        /// <summary>
        /// Gets the signal generator unit.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public EUnitType ReadInputSignalSignalGeneratorUnit(EAxis axis)
        {
            return
                (EUnitType)
                (axis == EAxis.X
                     ? GetSingleRegisterValueInt(EmrE2Registers.InputStageSignalGeneratorWaveformUnitX)
                     : GetSingleRegisterValueInt(EmrE2Registers.InputStageSignalGeneratorWaveformUnitY));
        }

        /// <summary>
        /// Gets the p gain.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidPGain(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidPGainX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidPGainY);
        }

        /// <summary>
        /// Gets the i gain.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidIGain(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidIGainX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidIGainY);
        }

        /// <summary>
        /// Gets the d gain.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidDGain(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidDGainX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidDGainY);
        }

        /// <summary>
        /// Sets the p gain.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="pGain">The p gain.</param>
        public void WriteControlModeOfPidPGain(EAxis axis, float pGain)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidPGainX, pGain)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidPGainY, pGain));
        }

        /// <summary>
        /// Sets the i gain.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="iGain">The i gain.</param>
        public void WriteControlModeOfPidIGain(EAxis axis, float iGain)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidIGainX, iGain)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidIGainY, iGain));
        }

        /// <summary>
        /// Sets the d gain.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="dGain">The d gain.</param>
        public void WriteControlModeOfPidDGain(EAxis axis, float dGain)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidDGainX, dGain)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidDGainY, dGain));
        }

        /// <summary>
        /// Gets the minimum output.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidMinimumOutput(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidMinimumOutputX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidMinimumOutputY);
        }

        /// <summary>
        /// Sets the minimum output.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="minimumOutput">The minimum output.</param>
        public void WriteControlModeOfPidMinimumOutput(EAxis axis, float minimumOutput)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidMinimumOutputX, minimumOutput)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidMinimumOutputY, minimumOutput));
        }

        /// <summary>
        /// Gets the maximum output.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidMaximumOutput(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidMaximumOutputX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidMaximumOutputY);
        }

        /// <summary>
        /// Sets the maximum output.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="maximumOutput">The maximum output.</param>
        public void WriteControlModeOfPidMaximumOutput(EAxis axis, float maximumOutput)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidMaximumOutputX, maximumOutput)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidMaximumOutputY, maximumOutput));
        }

        /// <summary>
        /// Gets the minimum integral.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidMinimumIntegral(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidMinimumIntegralX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidMinimumIntegralY);
        }

        /// <summary>
        /// Sets the minimum integral.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="minimumIntegral">The minimum integral.</param>
        public void WriteControlModeOfPidMinimumIntegral(EAxis axis, float minimumIntegral)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidMinimumIntegralX, minimumIntegral)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidMinimumIntegralY, minimumIntegral));
        }

        /// <summary>
        /// Gets the maximum integral.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidMaximumIntegral(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidMaximumIntegralX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidMaximumIntegralY);
        }

        /// <summary>
        /// Sets the maximum integral.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="maximumIntegral">The maximum integral.</param>
        public void WriteControlModeOfPidMaximumIntegral(EAxis axis, float maximumIntegral)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidMaximumIntegralX, maximumIntegral)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidMaximumIntegralY, maximumIntegral));
        }

        /// <summary>
        /// Gets the desired set point.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidDesiredSetPoint(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidDesiredSetPointX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidDesiredSetPointY);
        }

        /// <summary>
        /// Gets the proportional gain quadratic term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidApX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidApY);
        }

        /// <summary>
        /// Sets the proportional gain quadratic term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="aP">Ap.</param>
        public void WriteControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidApX, aP)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidApY, aP));
        }

        /// <summary>
        /// Gets the proportional gain linear term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidBpX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidBpY);
        }

        /// <summary>
        /// Sets the proportional gain linear term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="bP">Bp.</param>
        public void WriteControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis, float bP)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidBpX, bP)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidBpY, bP));
        }

        /// <summary>
        /// Gets the proportional gain constant term.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidProportionalGainConstantTerm(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidCpX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidCpY);
        }

        /// <summary>
        /// Sets the proportional gain constant term.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="cP">Cp.</param>
        public void WriteControlModeOfPidProportionalGainConstantTerm(EAxis axis, float cP)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidCpX, cP)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidCpY, cP));
        }

        /// <summary>
        /// Gets the integral gain quadratic term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidAiX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidAiY);
        }

        /// <summary>
        /// Sets the integral gain quadratic term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="aI">Ai.</param>
        public void WriteControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidAiX, aI)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidAiY, aI));
        }

        /// <summary>
        /// Gets the integral gain linear term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidBiX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidBiY);
        }

        /// <summary>
        /// Sets the integral gain linear term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="bI">Bi.</param>
        public void WriteControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis, float bI)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidBiX, bI)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidBiY, bI));
        }

        /// <summary>
        /// Gets the integral gain constant term.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidIntegralGainConstantTerm(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidCiX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidCiY);
        }

        /// <summary>
        /// Sets the integral gain constant term.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="cI">Ci.</param>
        public void WriteControlModeOfPidIntegralGainConstantTerm(EAxis axis, float cI)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidCiX, cI)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidCiY, cI));
        }

        /// <summary>
        /// Gets the derivative gain quadratic term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidAdX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidAdY);
        }

        /// <summary>
        /// Sets the derivative gain quadratic term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="aD">Ad.</param>
        public void WriteControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidAdX, aD)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidAdY, aD));
        }

        /// <summary>
        /// Gets the derivative gain linear term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidBdX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidBdY);
        }

        /// <summary>
        /// Sets the derivative gain linear term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="bD">Bd.</param>
        public void WriteControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis, float bD)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidBdX, bD)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidBdY, bD));
        }

        /// <summary>
        /// Gets the derivative gain constant term.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidDerivativeGainConstantTerm(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidCdX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidCdY);
        }

        /// <summary>
        /// Sets the derivative gain constant term.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="cD">Cd.</param>
        public void WriteControlModeOfPidDerivativeGainConstantTerm(EAxis axis, float cD)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidCdX, cD)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidCdY, cD));
        }

        /// <summary>
        /// Gets the gain scheduling variable.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public GainSchedulingVariable ReadControlModeOfPidGainSchedulingVariable(EAxis axis)
        {
            return
                (GainSchedulingVariable)GetSingleRegisterValueInt(axis == EAxis.X ? EmrE2Registers.ControlModeStageOfPidGainSchedulingVariableX : EmrE2Registers.ControlModeStageOfPidGainSchedulingVariableY);
        }

        /// <summary>
        /// Sets the gain scheduling variable.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="variable">The variable.</param>
        public void WriteControlModeOfPidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidGainSchedulingVariableX, (int)variable)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidGainSchedulingVariableY, (int)variable));
        }

        /// <summary>
        /// Gets the derivative term filter enabled.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public bool ReadControlModeOfPidDerivativeTermFilterEnabled(EAxis axis)
        {
            return
                GetSingleRegisterValueInt(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageOfPidEnableDerivativeTermFilterX
                    : EmrE2Registers.ControlModeStageOfPidEnableDerivativeTermFilterY) == 1;
        }

        /// <summary>
        /// Sets the derivative term filter.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="enabled">if set to <c>true</c> [enabled].</param>
        public void SwitchControlModeOfPidDerivativeTermFilter(EAxis axis, bool enabled)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidEnableDerivativeTermFilterX, enabled ? 1 : 0)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidEnableDerivativeTermFilterY, enabled ? 1 : 0));
        }

        /// <summary>
        /// Gets the cut off frequency.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeOfPidCutOffFrequency(EAxis axis)
        {
            return GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidCutOffFrequencyX
                : EmrE2Registers.ControlModeStageOfPidCutOffFrequencyY);
        }

        /// <summary>
        /// Sets the cut off frequency.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="frequency">The frequency.</param>
        public void WriteControlModeOfPidCutOffFrequency(EAxis axis, float frequency)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidCutOffFrequencyX, frequency)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageOfPidCutOffFrequencyY, frequency));
        }

        /// <summary>
        /// Gains the scheduling.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public bool ReadControlModeAnglePidGainScheduling(EAxis axis)
        {
            return GetSingleRegisterValueInt(axis == EAxis.X ? EmrE2Registers.ControlModeStageAnglePidEnableGainSchedulingX : EmrE2Registers.ControlModeStageAnglePidEnableGainSchedulingY) == 1;
        }

        /// <summary>
        /// Switches the control mode of pid gain scheduling.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="enabled">if set to <c>true</c> [enabled].</param>
        public void SwitchControlModeAnglePidGainScheduling(EAxis axis, bool enabled)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidEnableGainSchedulingX, enabled ? 1 : 0)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidEnableGainSchedulingY, enabled ? 1 : 0));
        }

        /// <summary>
        /// Gets the p gain.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidPGain(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidPGainX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidPGainY);
        }

        /// <summary>
        /// Sets the p gain.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="pGain">The p gain.</param>
        public void WriteControlModeAnglePidPGain(EAxis axis, float pGain)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidPGainX, pGain)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidPGainY, pGain));
        }

        /// <summary>
        /// Gets the i gain.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidIGain(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidIGainX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidIGainY);
        }

        /// <summary>
        /// Sets the i gain.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="iGain">The i gain.</param>
        public void WriteControlModeAnglePidIGain(EAxis axis, float iGain)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidIGainX, iGain)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidIGainY, iGain));
        }

        /// <summary>
        /// Gets the d gain.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidDGain(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidDGainX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidDGainY);
        }

        /// <summary>
        /// Sets the d gain.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="dGain">The d gain.</param>
        public void WriteControlModeAnglePidDGain(EAxis axis, float dGain)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidDGainX, dGain)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidDGainY, dGain));
        }

        /// <summary>
        /// Gets the minimum output.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidMinimumOutput(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidMinimumOutputX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidMinimumOutputY);
        }

        /// <summary>
        /// Sets the minimum output.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="minimumOutput">The minimum output.</param>
        public void WriteControlModeAnglePidMinimumOutput(EAxis axis, float minimumOutput)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidMinimumOutputX, minimumOutput)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidMinimumOutputY, minimumOutput));
        }

        /// <summary>
        /// Gets the maximum output.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidMaximumOutput(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidMaximumOutputX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidMaximumOutputY);
        }

        /// <summary>
        /// Sets the maximum output.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="maximumOutput">The maximum output.</param>
        public void WriteControlModeAnglePidMaximumOutput(EAxis axis, float maximumOutput)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidMaximumOutputX, maximumOutput)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidMaximumOutputY, maximumOutput));
        }

        /// <summary>
        /// Gets the minimum integral.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidMinimumIntegral(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidMinimumIntegralX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidMinimumIntegralY);
        }

        /// <summary>
        /// Sets the minimum integral.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="minimumIntegral">The minimum integral.</param>
        public void WriteControlModeAnglePidMinimumIntegral(EAxis axis, float minimumIntegral)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidMinimumIntegralX, minimumIntegral)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidMinimumIntegralY, minimumIntegral));
        }

        /// <summary>
        /// Gets the maximum integral.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidMaximumIntegral(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidMaximumIntegralX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidMaximumIntegralY);
        }

        /// <summary>
        /// Sets the maximum integral.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="maximumIntegral">The maximum integral.</param>
        public void WriteControlModeAnglePidMaximumIntegral(EAxis axis, float maximumIntegral)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidMaximumIntegralX, maximumIntegral)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidMaximumIntegralY, maximumIntegral));
        }

        /// <summary>
        /// Gets the desired set point.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidDesiredSetPoint(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidDesiredSetPointX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidDesiredSetPointY);
        }

        /// <summary>
        /// Gets the proportional gain quadratic term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidApX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidApY);
        }

        /// <summary>
        /// Sets the proportional gain quadratic term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="aP">Ap.</param>
        public void WriteControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidApX, aP)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidApY, aP));
        }

        /// <summary>
        /// Gets the proportional gain linear term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidBpX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidBpY);
        }

        /// <summary>
        /// Sets the proportional gain linear term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="bP">Bp.</param>
        public void WriteControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis, float bP)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidBpX, bP)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidBpY, bP));
        }

        /// <summary>
        /// Gets the proportional gain constant term.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidProportionalGainConstantTerm(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidCpX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidCpY);
        }

        /// <summary>
        /// Sets the proportional gain constant term.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="cP">Cp.</param>
        public void WriteControlModeAnglePidProportionalGainConstantTerm(EAxis axis, float cP)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidCpX, cP)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidCpY, cP));
        }

        /// <summary>
        /// Gets the integral gain quadratic term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidAiX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidAiY);
        }

        /// <summary>
        /// Sets the integral gain quadratic term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="aI">Ai.</param>
        public void WriteControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidAiX, aI)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidAiY, aI));
        }

        /// <summary>
        /// Gets the integral gain linear term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidBiX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidBiY);
        }

        /// <summary>
        /// Sets the integral gain linear term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="bI">Bi.</param>
        public void WriteControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis, float bI)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidBiX, bI)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidBiY, bI));
        }

        /// <summary>
        /// Gets the integral gain constant term.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidIntegralGainConstantTerm(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidCiX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidCiY);
        }

        /// <summary>
        /// Sets the integral gain constant term.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="cI">Ci.</param>
        public void WriteControlModeAnglePidIntegralGainConstantTerm(EAxis axis, float cI)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidCiX, cI)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidCiY, cI));
        }

        /// <summary>
        /// Gets the derivative gain quadratic term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidAdX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidAdY);
        }

        /// <summary>
        /// Sets the derivative gain quadratic term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="aD">Ad.</param>
        public void WriteControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidAdX, aD)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidAdY, aD));
        }

        /// <summary>
        /// Gets the derivative gain linear term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidBdX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidBdY);
        }

        /// <summary>
        /// Sets the derivative gain linear term multiplier.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="bD">Bd.</param>
        public void WriteControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis, float bD)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidBdX, bD)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidBdY, bD));
        }

        /// <summary>
        /// Gets the derivative gain constant term.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidDerivativeGainConstantTerm(EAxis axis)
        {
            return axis == EAxis.X ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidCdX) : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidCdY);
        }

        /// <summary>
        /// Sets the derivative gain constant term.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="cD">Cd.</param>
        public void WriteControlModeAnglePidDerivativeGainConstantTerm(EAxis axis, float cD)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidCdX, cD)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidCdY, cD));
        }

        /// <summary>
        /// Gets the gain scheduling variable.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public GainSchedulingVariable ReadControlModeAnglePidGainSchedulingVariable(EAxis axis)
        {
            return
                (GainSchedulingVariable)(axis == EAxis.X ? GetSingleRegisterValueInt(EmrE2Registers.ControlModeStageAnglePidGainSchedulingVariableX) : GetSingleRegisterValueInt(EmrE2Registers.ControlModeStageAnglePidGainSchedulingVariableY));
        }

        /// <summary>
        /// Sets the gain scheduling variable.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="variable">The variable.</param>
        public void WriteControlModeAnglePidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidGainSchedulingVariableX, (int)variable)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidGainSchedulingVariableY, (int)variable));
        }

        /// <summary>
        /// Gets the derivative term filter enabled.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public bool ReadControlModeAnglePidDerivativeTermFilterEnabled(EAxis axis)
        {
            return
                GetSingleRegisterValueInt(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageAnglePidEnableDerivativeTermFilterX
                    : EmrE2Registers.ControlModeStageAnglePidEnableDerivativeTermFilterY) == 1;
        }

        /// <summary>
        /// Sets the derivative term filter.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="enabled">if set to <c>true</c> [enabled].</param>
        public void SwitchControlModeAnglePidDerivativeTermFilter(EAxis axis, bool enabled)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidEnableDerivativeTermFilterX, enabled ? 1 : 0)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidEnableDerivativeTermFilterY, enabled ? 1 : 0));
        }

        /// <summary>
        /// Gets the cut off frequency.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Value.</returns>
        public float ReadControlModeAnglePidCutOffFrequency(EAxis axis)
        {
            return GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidCutOffFrequencyX
                : EmrE2Registers.ControlModeStageAnglePidCutOffFrequencyY);
        }

        /// <summary>
        /// Sets the cut off frequency.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <param name="frequency">The frequency.</param>
        public void WriteControlModeAnglePidCutOffFrequency(EAxis axis, float frequency)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidCutOffFrequencyX, frequency)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageAnglePidCutOffFrequencyY, frequency));
        }

        /// <summary>
        /// Unlocks the writing to mirror EEPROM.
        /// </summary>
        public void UnlockMirrorEepromWriting()
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.MirrorEepromLock, MrE2ModuleSdkConstants.MirrorEepromUnlockValue));
        }

        /// <summary>
        /// Locks the writing to mirror EEPROM.
        /// </summary>
        public void LockMirrorEepromWriting()
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.MirrorEepromLock, 0));
        }

        /// <summary>
        /// Locks the writing to board's EEPROM.
        /// </summary>
        public void LockBoardEepromWriting()
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.BoardEepromLock, 0));
        }

        /// <summary>
        /// Unlock the writing to board's EEPROM.
        /// </summary>
        public void UnlockBoardEepromWriting()
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.BoardEepromLock, MrE2ModuleSdkConstants.BoardEepromUnlockValue));
        }

        /// <summary>
        /// Reach start up snapshot number.
        /// </summary>
        /// <returns>Value.</returns>
        public int ReadStartupSnapshotNumber()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.DefaultSnapshot);
        }

        /// <summary>
        /// Write start up snapshot number.
        /// </summary>
        /// <param name="snapshotNumber">The snapshot number.</param>
        public void WriteStartupSnapshotNumber(int snapshotNumber)
        {
            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.DefaultSnapshot, snapshotNumber));
        }

        /// <summary>
        /// Reads the snapshot manager error system on which error was occurred.
        /// </summary>
        /// <returns>Error system ID.</returns>
        public int ReadSnapshotManagerErrorSystemId()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.SnapshotErrorSystem);
        }

        /// <summary>
        /// Reads the snapshot manager error register on which error was occurred.
        /// </summary>
        /// <returns>Error register ID.</returns>
        public int ReadSnapshotManagerErrorRegisterId()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.SnapshotErrorRegister);
        }

        /// <summary>
        /// Reparses the mirror EEPROM.
        /// </summary>
        public void ReparseMirrorEeprom()
        {
            GetSingleRegisterValueFloat(EmrE2Registers.ReparseEeprom);
        }

        /// <summary>
        /// Gets the average limit time period.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Average limit time period in ms.</returns>
        public float ReadLinearOutputStageAverageLimitPeriod(EAxis axis)
        {
            return (axis == EAxis.X
                              ? GetSingleRegisterValueFloat(
                                    EmrE2Registers.OutputStageLinearOutputAverageLimitPeriodX)
                              : GetSingleRegisterValueFloat(
                                    EmrE2Registers.OutputStageLinearOutputAverageLimitPeriodY));
        }

        /// <summary>
        ///  Writes the average limit time period.
        /// </summary>
        /// <param name="axis">The axis.</param>
        public void WriteLinearOutputStageAverageLimitPeriod(EAxis axis, float value)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.OutputStageLinearOutputAverageLimitPeriodX, value)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.OutputStageLinearOutputAverageLimitPeriodY, value));
        }

        /// <summary>
        /// Gets the average current limit time sum.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Average limit time sum in ms</returns>
        public float ReadLinearOutputStageAverageLimitSum(EAxis axis)
        {
            return (axis == EAxis.X
                              ? GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputAverageLimitSumX)
                              : GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputAverageLimitSumY));
        }

        /// <summary>
        ///  Writes the average limit time sum.
        /// </summary>
        /// <param name="axis">The axis.</param>
        public void WriteLinearOutputStageAverageLimitSum(EAxis axis, float value)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.OutputStageLinearOutputAverageLimitSumX, value)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.OutputStageLinearOutputAverageLimitSumY, value));
        }

        /// <summary>
        /// Gets the current limit time period.
        /// </summary>
        /// <param name="axis">The axis.</param>
        public float ReadLinearOutputStageCooldownPeriod(EAxis axis)
        {
            return (axis == EAxis.X
                              ? GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputCooldownPeriodX)
                              : GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputCooldownPeriodY));
        }

        /// <summary>
        ///  Writes the current limit time period.
        /// </summary>
        /// <param name="axis">The axis.</param>
        public void WriteLinearOutputStageCooldownPeriod(EAxis axis, float value)
        {
            SetRegisterValueMrE2(axis == EAxis.X
                ? new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.OutputStageLinearOutputCooldownPeriodX, value)
                : new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.OutputStageLinearOutputCooldownPeriodY, value));
        }

        private void HandleSnapshot(int snapshotNumber, bool isSave = false)
        {
            var messagePart = new byte[] { (byte)snapshotNumber };
            var message = MergePartsOfMessage(messagePart, (byte)(isSave ? ECommandId.EcidSnapshotSave : ECommandId.EcidSnapshotLoad));
            Driver.SendMessageNoResponseLocked(message);
        }

        /// <summary>
        /// Gets the active control mode stage system.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Control mode system.</returns>
        public EMrE2ControlModeSystems ReadActiveControlModeStageSystem(EAxis axis)
        {
            EmrE2Registers register = axis == EAxis.X ? EmrE2Registers.ControlModeStageSystemX : EmrE2Registers.ControlModeStageSystemY;

            switch ((EmrE2SystemsRegisters)GetSingleRegisterValueInt(register))
            {
                case EmrE2SystemsRegisters.SystemIdS3OpenLoopX: //176
                    return EMrE2ControlModeSystems.OpenLoop;
                case EmrE2SystemsRegisters.SystemIdS3OfCloseLoopX: //184
                    return EMrE2ControlModeSystems.ClosedLoopOf;
                case EmrE2SystemsRegisters.SystemIdS3OpenLoopY: //177
                    return EMrE2ControlModeSystems.OpenLoop;
                case EmrE2SystemsRegisters.SystemIdS3OfCloseLoopY: //185
                    return EMrE2ControlModeSystems.ClosedLoopOf;
                case EmrE2SystemsRegisters.SystemIdS3AngleCloseLoopX: //192
                    return EMrE2ControlModeSystems.ClosedLoopAngle;
                case EmrE2SystemsRegisters.SystemIdS3AngleCloseLoopY: //193
                    return EMrE2ControlModeSystems.ClosedLoopAngle;
                default:
                    return EMrE2ControlModeSystems.OpenLoop;
            }
        }

        /// <summary>
        /// Changes the active control mode stage system.
        /// </summary>
        /// <param name="mrE2ControlModeSystem">The mr E2 control mode system.</param>
        /// <param name="axis">The axis.</param>
        public void ChangeActiveControlModeStageSystem(EMrE2ControlModeSystems mrE2ControlModeSystem, EAxis axis)
        {
            switch (axis)
            {
                case EAxis.X:
                    switch (mrE2ControlModeSystem)
                    {
                        case EMrE2ControlModeSystems.ClosedLoopOf: //184
                            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageSystemX, (int)EmrE2SystemsRegisters.SystemIdS3OfCloseLoopX));
                            break;
                        case EMrE2ControlModeSystems.OpenLoop: //176
                            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageSystemX, (int)EmrE2SystemsRegisters.SystemIdS3OpenLoopX));
                            break;
                        case EMrE2ControlModeSystems.ClosedLoopAngle: //192
                            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageSystemX, (int)EmrE2SystemsRegisters.SystemIdS3AngleCloseLoopX));
                            break;
                    }
                    break;
                case EAxis.Y:
                    switch (mrE2ControlModeSystem)
                    {
                        case EMrE2ControlModeSystems.ClosedLoopOf: //185
                            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageSystemY, (int)EmrE2SystemsRegisters.SystemIdS3OfCloseLoopY));
                            break;
                        case EMrE2ControlModeSystems.OpenLoop: //177
                            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageSystemY, (int)EmrE2SystemsRegisters.SystemIdS3OpenLoopY));
                            break;
                        case EMrE2ControlModeSystems.ClosedLoopAngle: //193
                            SetRegisterValueMrE2(new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.ControlModeStageSystemY, (int)EmrE2SystemsRegisters.SystemIdS3AngleCloseLoopY));
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Gets the single register value int.
        /// </summary>
        /// <param name="registerId">The register identifier.</param>
        /// <returns>Value.</returns>
        private int GetSingleRegisterValueInt(EmrE2Registers registerId)
        {
            var valuePair = GetSingleMrE2RegisterValueBytes(registerId);
            return valuePair.Value == null ? -1 : Convert.ToInt32(valuePair.Value);
        }

        /// <summary>
        /// Gets the single register value float.
        /// </summary>
        /// <param name="registerId">The register identifier.</param>
        /// <returns>Value.</returns>
        private float GetSingleRegisterValueFloat(EmrE2Registers registerId)
        {
            var valuePair = GetSingleMrE2RegisterValueBytes(registerId);
            return valuePair.Value == null ? float.NaN : Convert.ToSingle(valuePair.Value);
        }

        /// <summary>
        /// Gets single and multiple register values from EMRE_2 board.
        /// </summary>
        /// <param name="registerId">The register identifier.</param>
        /// <returns>Value.</returns>
        private List<KeyValuePair<EmrE2Registers, ValueType>> GetMultipleRegistersValue(params EmrE2Registers[] registerId)
        {
            return GetMultipleMrE2RegisterValueBytes(registerId);
        }

        /// <summary>
        /// Gets the single mr e2 register value bytes.
        /// </summary>
        /// <param name="registerId">The register identifier.</param>
        /// <returns>Register value pair.</returns>
        private KeyValuePair<EmrE2Registers, ValueType> GetSingleMrE2RegisterValueBytes(EmrE2Registers registerId)
        {
            var registerIdsBytesArray = GetRegisterIdsBytesArray((int)registerId);

            var message = ConstructMessage(ECommandId.EcidUd32, registerIdsBytesArray);

            var response = Driver.SendMessageWithResponseLocked(message, CalculateResponseLength(1));

            return response != null
                       ? GetRegisterValuePairs(response, registerId).FirstOrDefault()
                       : new KeyValuePair<EmrE2Registers, ValueType>();
        }

        /// <summary>
        /// Gets the multiple mr e2 register value bytes.
        /// </summary>
        /// <param name="registerIds">The register identifiers.</param>
        /// <returns>
        /// List of register value pairs.
        /// </returns>
        private List<KeyValuePair<EmrE2Registers, ValueType>> GetMultipleMrE2RegisterValueBytes(EmrE2Registers[] registerIds)
        {
            var registerCount = registerIds.Length;
            RegisterCountCheck(registerCount);

            var registerIdsBytesArray = GetRegisterIdsBytesArray(Array.ConvertAll(registerIds, input => (int)input));

            var message = ConstructMessage(ECommandId.EcidUd64, registerIdsBytesArray, numberOfRegisters: registerCount);

            var response = Driver.SendMessageWithResponseLocked(message, CalculateResponseLength(registerCount));

            if (response == null)
            {
                return null;
            }

            return GetRegisterCountFromMessage(response) != registerCount ? null : GetRegisterValuePairs(response, registerIds);
        }

        /// <summary>
        /// Gets the register count from message.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>Value.</returns>
        private int GetRegisterCountFromMessage(byte[] response)
        {
            var registerCountBytes = new byte[2];
            Array.Copy(response, 4, registerCountBytes, 0, 2);

            OptoProductModuleApiConstants.ReverseArray(registerCountBytes);

            return BitConverter.ToInt16(registerCountBytes, 0);
        }

        /// <summary>
        /// Gets the register value pairs.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <param name="registerIds">The register identifier.</param>
        /// <returns>List of pairs - register,value.</returns>
        private List<KeyValuePair<EmrE2Registers, ValueType>> GetRegisterValuePairs(byte[] response, params EmrE2Registers[] registerIds)
        {
            List<KeyValuePair<EmrE2Registers, ValueType>> registerValues = new List<KeyValuePair<EmrE2Registers, ValueType>>();
            var start = OptoProductModuleApiConstants.ReadValueCoreLegacyPosition;

            if (IsMultipleRegisters(registerIds.Length))
            {
                start += 2;
            }

            var registerIndex = 0;
            foreach (var registerId in registerIds)
            {
                var singleValueBytes = GetValueBytesFromResponse(response, start, registerIndex);

                registerValues.Add(new KeyValuePair<EmrE2Registers, ValueType>(registerId, BytesToValue(singleValueBytes, registerId)));

                registerIndex++;
            }

            return registerValues;
        }

        /// <summary>
        /// Sets the register value with correct order - MrE2 registers.
        /// </summary>
        /// <param name="registerValuePairMrE2">System.Collections.Generic.KeyValuePair&lt;MrE2ModuleSdk.Device.Registers.EmrE2Registers, System.ValueType&gt;.</param>
        private void SetRegisterValueMrE2(KeyValuePair<EmrE2Registers, ValueType> registerValuePairMrE2)
        {
            var registerValuePair = new KeyValuePair<int, ValueType>((int)registerValuePairMrE2.Key, registerValuePairMrE2.Value);
            SetRegisterValue(registerValuePair);
        }

        /// <summary>
        /// Sets the register value with correct order - MrE2 registers.
        /// </summary>
        /// <param name="registerValuePairsMrE2">System.Collections.Generic.KeyValuePair&lt;MrE2ModuleSdk.Device.Registers.EmrE2Registers, System.ValueType&gt;.</param>
        private void SetMultipleRegistersValuesMrE2(params KeyValuePair<EmrE2Registers, ValueType>[] registerValuePairsMrE2)
        {
            var registerValuePairs = new KeyValuePair<int, ValueType>[registerValuePairsMrE2.Length];

            for (int i = 0; i < registerValuePairsMrE2.Length; i++)
            {
                registerValuePairs[i] = new KeyValuePair<int, ValueType>((int)registerValuePairsMrE2[i].Key, registerValuePairsMrE2[i].Value);
            }

            SetMultipleRegistersValues(registerValuePairs);
        }

        /// <summary>
        /// Converts byte array to target value.
        /// </summary>
        /// <param name="registerValue">The register value.</param>
        /// <param name="registerId">The register identifier.</param>
        /// <returns>Converted value.</returns>
        private ValueType BytesToValue(byte[] registerValue, EmrE2Registers registerId)
        {
            return registerId.ToDescriptionString().Equals("float")
                       ? (ValueType)BitConverter.ToSingle(registerValue, 0)
                       : BitConverter.ToInt32(registerValue, 0);
        }

        /// <summary>
        /// Gets the current number of points.
        /// </summary>
        /// <param name="numberOfPoints">The number of points.</param>
        /// <param name="messageIndex">Index of the message.</param>
        /// <returns>Number of points.</returns>
        private static int GetCurrentNumberOfPoints(int numberOfPoints, int messageIndex)
        {
            var remainingPoints = numberOfPoints - messageIndex;
            return remainingPoints < 10 ? remainingPoints : 10;
        }

        /// <summary>
        /// Gets the message offset.
        /// </summary>
        /// <param name="messageIndex">Index of the message.</param>
        /// <returns>Value.</returns>
        private int GetMessageOffset(int messageIndex)
        {
            return messageIndex * 4;
        }

        /// <summary>
        /// Sets the points in a single message.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="values">The values.</param>
        /// <param name="requiredStartIndex">The required start index.</param>
        /// <param name="currentNumberOfPoints">The current number of points.</param>
        /// <param name="messageIndex">Index of the message.</param>
        /// <param name="numberOfPoints">The number of points.</param>
        private void SetPointsInSingleMessage(int channel, IList<float> values, int requiredStartIndex, int currentNumberOfPoints, int messageIndex, int numberOfPoints)
        {
            var valuesBytes = new byte[currentNumberOfPoints * 4];
            for (var pointsIndex = 0; pointsIndex < currentNumberOfPoints; pointsIndex++)
            {
                var valueToSet = BitConverter.GetBytes(values[messageIndex + pointsIndex]);
                OptoProductModuleApiConstants.ReverseArray(valueToSet);
                Array.Copy(valueToSet, 0, valuesBytes, pointsIndex * 4, 4);
            }
            SetVpmBytes(GetStartIndex(numberOfPoints, channel) + (requiredStartIndex * 4) + GetMessageOffset(messageIndex), valuesBytes);
        }

        bool IMrE2ForMr15Dash30Transporter.ChangeModeToPro()
        {
            return base.ChangeModeToPro();
        }

        bool IMrE2ForMr15Dash30Transporter.ChangeModeToSimple()
        {
            return base.ChangeModeToSimple();
        }

        bool IMrE2ForMr15Dash30Transporter.GoToDfuMode()
        {
            return base.GoToDfuMode();
        }

        int IMrE2ForMr15Dash30Transporter.GetBoardFirmwareId()
        {
            return base.GetBoardFirmwareId();
        }

        IDeviceErrorState[] IMrE2ForMr15Dash30Transporter.GetDeviceErrorStates()
        {
            return base.GetDeviceErrorStates();
        }

        void IMrE2ForMr15Dash30Transporter.ResetErrorFlags()
        {
            base.ResetErrorFlags();
        }

        string IMrE2ForMr15Dash30Transporter.GetFirmwareSerialNumber()
        {
            return base.GetFirmwareSerialNumber();
        }

        string IMrE2ForMr15Dash30Transporter.GetGitHeadSha1()
        {
            return base.GetGitHeadSha1();
        }

        void IMrE2ForMr15Dash30Transporter.SetBoardEepromBytes(int index, byte[] inputBytes)
        {
            base.SetBoardEepromBytes(index, inputBytes);
        }

        byte[] IMrE2ForMr15Dash30Transporter.GetBoardEepromBytes(int index, int length)
        {
            return base.GetBoardEepromBytes(index, length);
        }

        void IMrE2ForMr15Dash30Transporter.SetDeviceEepromBytes(int index, byte[] inputBytes)
        {
            base.SetDeviceEepromBytes(index, inputBytes);
        }

        byte[] IMrE2ForMr15Dash30Transporter.GetDeviceEepromBytes(int index, int length)
        {
            return base.GetDeviceEepromBytes(index, length);
        }
    }
}
