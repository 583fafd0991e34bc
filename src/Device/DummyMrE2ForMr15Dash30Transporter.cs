/*
 * Stands in for an MR-E-2 transporter with no hardware behind it, answering
 * IMrE2ForMr15Dash30Transporter calls from fixed constants or from a small in-memory register
 * table. Connect empties that table and seeds sixteen entries with zero. The Write methods for
 * input current, angle, optical feedback and signal-generator parameters store values in it
 * through UpsertDictionary, and the matching Read methods fetch them through
 * ReadOrDefaultDictionary and convert them, so a written value reads back until the next Connect.
 * Many other reads return fixed values and many other writes keep nothing, so what is written
 * through them never shows up in later results. The table is held in the _registers field and
 * shared by all of these methods for the life of the instance.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using MrE2ModuleSdk.Device.Errors;
using MrE2ModuleSdk.Dto;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Device
{
    /// <summary>
    /// Represents dummy transporter for MR-E-2 modules
    /// </summary>
    public class DummyMrE2ForMr15Dash30Transporter : IMrE2ForMr15Dash30Transporter
    {
        /// <summary>
        /// Builds a fresh array of thirteen error-state objects on every get, so no two callers
        /// share an instance and changing one result does not affect the next. The list is fixed
        /// and does not depend on GetDeviceErrorStates, which reports no entries at all.
        /// </summary>
        public IEnumerable<IDeviceErrorState> SpecificDeviceErrorList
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
                    new XyInputWasTrimmed(),
                };
            }
        }

        /// <summary>
        /// Reports success without touching any state; nothing here switches mode, so later calls
        /// behave exactly as before.
        /// </summary>
        public bool GoToDfuMode()
        {
            return true;
        }

        /// <inheritdoc />
        public bool Connect(IDevicePort port)
        {
            // Clear must run first: InitializeDeviceRegisters uses Add, which throws on a key
            // already present, so a second Connect without clearing would fail. Clearing also
            // drops everything written earlier, including the Running and Unit entries that
            // seeding does not restore. The port argument is not used and the call always returns
            // true.
            _registers.Clear();
            // After this step the sixteen seeded keys read as zero, for example
            // ReadInputSignalAngle(EAxis.X) returns 0f even if 1.5f had been written before this
            // Connect.
            InitializeDeviceRegisters();
            return true;
        }

        /// <summary>
        /// Seeds sixteen of the eighteen register keys so reads after Connect find an entry;
        /// InputSignalSignalGeneratorRunning and InputSignalSignalGeneratorUnit are left out and
        /// stay absent until written.
        /// </summary>
        private void InitializeDeviceRegisters()
        {
            // Numeric registers get a boxed double 0.0; the float readers pass it through
            // Convert.ToSingle, so the seeded double and the boxed floats the Write methods later
            // store both read back correctly.
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalAngleX, 0.0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalAngleY, 0.0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalCurrentX, 0.0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalCurrentY, 0.0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalOpticalFeedbackX, 0.0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalOpticalFeedbackY, 0.0);
            // The shape entries hold a boxed int 0, not a double, because
            // ReadInputSignalSignalGeneratorShape unboxes the stored object with a direct cast
            // instead of a conversion; a boxed double there would throw InvalidCastException.
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorShapeX, 0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorAmplitudeX, 0.0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorFrequencyX, 0.0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorOffsetX, 0.0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorPhaseDelayX, 0.0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorShapeY, 0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorAmplitudeY, 0.0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorFrequencyY, 0.0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorOffsetY, 0.0);
            _registers.Add(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorPhaseDelayY, 0.0);
        }

        /// <inheritdoc />
        public string GetProductSerialNumber()
        {
            // Returns the same fixed string on every call and for every instance.
            return "PPPP1234";
        }

        /// <summary>
        /// Private keys for the in-memory register table. They are used only as dictionary keys, so
        /// the member order and their implicit numeric values, 0 through 17, carry no meaning in
        /// this class. It has eighteen members, two more than Connect seeds.
        /// </summary>
        private enum EmrE2ForMr15Dash30Registers
        {
            InputSignalCurrentX,
            InputSignalCurrentY,
            InputSignalOpticalFeedbackX,
            InputSignalOpticalFeedbackY,
            InputSignalAngleX,
            InputSignalAngleY,
            /// <summary>
            /// Running and Unit have no X or Y variant; their writers store one value that both
            /// axes share.
            /// </summary>
            InputSignalSignalGeneratorRunning,
            InputSignalSignalGeneratorUnit,
            InputSignalSignalGeneratorShapeX,
            InputSignalSignalGeneratorShapeY,
            InputSignalSignalGeneratorAmplitudeX,
            InputSignalSignalGeneratorAmplitudeY,
            InputSignalSignalGeneratorFrequencyX,
            InputSignalSignalGeneratorFrequencyY,
            InputSignalSignalGeneratorOffsetX,
            InputSignalSignalGeneratorOffsetY,
            /// <summary>
            /// Y is listed before X here, unlike the other pairs; since the enum serves only as a
            /// dictionary key, this order changes no result.
            /// </summary>
            InputSignalSignalGeneratorPhaseDelayY,
            InputSignalSignalGeneratorPhaseDelayX,
        }

        /// <summary>
        /// Returns null for any index and length rather than an array, so callers that index into
        /// the result must handle null.
        /// </summary>
        public byte[] GetDeviceEepromBytes(int index, int length)
        {
            return null;
        }

        /// <summary>
        /// Same as GetDeviceEepromBytes: null for any range, and SetBoardEepromBytes below does not
        /// change that.
        /// </summary>
        public byte[] GetBoardEepromBytes(int index, int length)
        {
            return null;
        }

        /// <summary>
        /// Accepts and discards the bytes; a later GetDeviceEepromBytes still returns null.
        /// </summary>
        public void SetDeviceEepromBytes(int index, byte[] inputBytes)
        {
        }

        public string GetGitHeadSha1(int index, int length)
        {
            throw new NotImplementedException();
        }

        public string GetGitHeadSha1()
        {
            throw new NotImplementedException();
        }

        public void SetBoardEepromBytes(int index, byte[] inputBytes)
        {
        }

        /// <inheritdoc />
        public bool IsConnected()
        {
            // Reports true even before Connect and after Disconnect, since no connection state is
            // kept.
            return true;
        }

        /// <inheritdoc />
        public bool Reconnect()
        {
            // Returns true without clearing or reseeding the register table, unlike Connect, so
            // values written earlier survive a Reconnect.
            return true;
        }

        /// <inheritdoc />
        public string GetElectronicSerialNumber()
        {
            // Fixed string, distinct from the one GetProductSerialNumber returns, and the same for
            // every instance.
            return "EEEE1234";
        }

        /// <inheritdoc />
        public string GetProductType()
        {
            // Fixed type string, independent of any port passed to Connect.
            return "MR-15-30";
        }

        /// <inheritdoc />
        public string GetElectronicType()
        {
            return "MR-E-2";
        }

        /// <inheritdoc />
        public IDeviceErrorState[] GetDeviceErrorStates()
        {
            // Returns a new empty array on each call, so the dummy never reports an active error
            // whatever was written to it.
            return new IDeviceErrorState[] { };
        }

        /// <inheritdoc />
        public void ResetErrorFlags()
        {
        }

        /// <inheritdoc />
        public int GetEepromVersion()
        {
            // Every EEPROM version, firmware version, part configuration, current limit and
            // temperature calibration getter from here through GetTemperatureGradientB returns the
            // same fixed -2, with no state behind it.
            return -2;
        }

        /// <inheritdoc />
        public int GetEepromSubVersion()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetBoardFirmwareId()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetBoardFirmwareMajorVersion()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetBoardFirmwareMinorVersion()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetBoardFirmwareRevisionVersion()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetBoardFirmwareBuildVersion()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetPartConfiguration()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetPartConfigurationVersion()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetMaxPositiveCurrent()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetMaxNegativeCurrent()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetTemperatureOffsetA()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetTemperatureGradientA()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetTemperatureOffsetB()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetTemperatureGradientB()
        {
            return -2;
        }

        /// <inheritdoc />
        public int GetProxyFpgaVersion()
        {
            // Both FPGA version getters return 1, not the -2 used by the getters above.
            return 1;
        }

        /// <inheritdoc />
        public int GetCpuFpgaVersion()
        {
            return 1;
        }

        /// <inheritdoc />
        public string GetFirmwareSerialNumber()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public void WriteInputSignalSignalGenerator(SignalGeneratorValuesDto axisValues, EAxis axis)
        {
        }

        public void WriteInputSignalSignalGeneratorExternalTrigger(EAxis axis, bool trigger)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        SignalGeneratorValuesDto IMrE2ForMr15Dash30Transporter.ReadInputSignalSignalGenerator(EAxis axis)
        {
            // Explicit interface implementation, so it is reachable only through an
            // IMrE2ForMr15Dash30Transporter reference, not through the class type. It builds a new
            // DTO from fixed arguments on every call and ignores the axis;
            // WriteInputSignalSignalGenerator discards its input, so nothing written changes this
            // result.
            return new SignalGeneratorValuesDto(0f, 0f, 0f, 0f, 0, true);
        }

        /// <inheritdoc />
        public void WriteArbitraryVectorValues(EAxis axis, IList<float> values, int requiredStartIndex)
        {
        }

        /// <inheritdoc />
        public IList<float> ReadArbitraryVectorValues(EAxis axis)
        {
            // EAxis.X gets one fixed three-value list and every other axis value, Y included,
            // falls through to the second. A new List is built each call, so a caller may modify
            // the result without affecting later reads; WriteArbitraryVectorValues keeps nothing,
            // so these values never change.
            if (axis == EAxis.X)
            {
                return new List<float> {2.56F, 5.87F, 3.52F};
            }

            return new List<float> { 1.42F, 0.64F, 1.89F };
        }

        /// <inheritdoc />
        public void WriteInputSignalArbitraryVectorRunning(EAxis axis, bool running)
        {
        }

        /// <inheritdoc />
        public bool ReadInputSignalArbitraryVectorRunning(EAxis axis)
        {
            // Always false, whatever WriteInputSignalArbitraryVectorRunning was given, since that
            // write keeps nothing.
            return false;
        }

        public void WriteInputSignalArbitraryVectorUnit(EAxis axis, EUnitType unit)
        {
        }

        public EUnitType ReadInputSignalArbitraryVectorUnit(EAxis axis)
        {
            // Fixed unit for both axes; WriteInputSignalArbitraryVectorUnit stores nothing, so
            // this never changes.
            return EUnitType.Current;
        }

        /// <inheritdoc />
        public float ReadInputSignalArbitraryVectorSampleRate(EAxis axis)
        {
            return 0f;
        }

        /// <inheritdoc />
        public float ReadInputSignalArbitraryVectorMinimumSamplingRate(EAxis axis)
        {
            return 0f;
        }

        /// <inheritdoc />
        public float ReadInputSignalArbitraryVectorMaximumSamplingRate(EAxis axis)
        {
            // The reported range is 0 to 10000 and ReadInputSignalArbitraryVectorSampleRate sits
            // at its lower end, 0; WriteInputSignalArbitraryVectorSampleRate keeps nothing, so
            // none of these three values change.
            return 10000f;
        }

        /// <inheritdoc />
        public int ReadInputSignalAnalogInputCycles(EAxis axis)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public void WriteInputSignalAnalogInputCycles(EAxis axis, int cycles)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public bool ReadInputSignalAnalogInputExternalTrigger(EAxis axis)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public void WriteInputSignalAnalogInputExternalTrigger(EAxis axis, bool trigger)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public void WriteInputSignalArbitraryVectorSampleRate(EAxis axis, float value)
        {
        }

        /// <inheritdoc />
        public void WriteMiscellaneousFeaturesBoardEepromDumpSize(int eepromDumpSize)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Saves nothing; the register table lives only in memory and is lost on the next Connect
        /// or with the instance.
        /// </summary>
        public void SaveMemoryPersistence()
        {
        }

        /// <inheritdoc />
        public void WriteControlModeAnglePidCutOffFrequency(EAxis axis, float frequency)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadLinearOutputStageCurrentLimit(EAxis axis)
        {
            // Returns 0 for every axis; WriteLinearOutputStageCurrentLimit discards its value, so
            // a written limit never reads back.
            return 0f;
        }

        /// <inheritdoc />
        public void WriteLinearOutputStageCurrentLimit(EAxis axis, float value)
        {
        }

        /// <inheritdoc />
        public int ReadLinearOutputStageChannelNumber(EAxis axis)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadOfManagerActualOutputOpticalFeedback(EAxis axis)
        {
            // Actual-output readers return 0 regardless of what was written into the input-signal
            // registers; no code here derives an output from an input.
            return 0f;
        }

        /// <inheritdoc />
        public float ReadOfManagerActualOutputAngle(EAxis axis)
        {
            return 0f;
        }

        /// <inheritdoc />
        public float ReadOfManagerStabilityCriterionPositionParameterA()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadOfManagerStabilityCriterionPositionParameterB()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadOfManagerStabilityCriterionVelocityParameterA()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadOfManagerStabilityCriterionVelocityParameterB()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadOfManagerRawPhotoDiodePd0()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadOfManagerRawPhotoDiodePd1()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadOfManagerRawPhotoDiodePd2()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadOfManagerRawPhotoDiodePd3()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadOfManagerFilteredPhotoDiodePd0()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadOfManagerFilteredPhotoDiodePd1()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadOfManagerFilteredPhotoDiodePd2()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadOfManagerFilteredPhotoDiodePd3()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public int ReadLoggedRegisterAddress(int registerNumber)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public void StartLogger()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public void StopLogger()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public bool IsLoggerRunning()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadLoggerSamplingRate()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public void WriteLoggerSamplingRate(float samplingRate)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadLoggerMinimumSamplingFrequency()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadLoggerMaximumSamplingFrequency()
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public IList<int> ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int endIndex = 5000)
        {
            throw new NotImplementedException();
        }

        public float ReadMiscellaneousFeaturesMirrorLedIntensity()
        {
            throw new NotImplementedException();
        }

        public void WriteMiscellaneousFeaturesMirrorLedIntensity(float ledIntensity)
        {
            throw new NotImplementedException();
        }

        public void MiscellaneousFeaturesSwitchProxyFpgaClock(bool enabled)
        {
            throw new NotImplementedException();
        }

        public void MiscellaneousFeaturesSwitchCpuBoardStatusLed(bool enabled)
        {
            throw new NotImplementedException();
        }

        public void MiscellaneousFeaturesDumpFpgaMappedMemory()
        {
            throw new NotImplementedException();
        }

        public void MiscellaneousFeaturesDumpDeviceEepromMappedMemory()
        {
            throw new NotImplementedException();
        }

        public int ReadMiscellaneousFeaturesFpgaStatusRegister()
        {
            throw new NotImplementedException();
        }

        public void MiscellaneousFeaturesDumpBoardEepromMappedMemory()
        {
            throw new NotImplementedException();
        }

        public void MiscellaneousFeaturesSwitchProxyBoardStatusLed(bool enabled)
        {
            throw new NotImplementedException();
        }

        public void MiscellaneousFeaturesResetFirmware()
        {
            throw new NotImplementedException();
        }

        public int ReadMiscellaneousFeaturesDeviceEepromDumpSize()
        {
            throw new NotImplementedException();
        }

        public void WriteMiscellaneousFeaturesDeviceEepromDumpSize(int eepromDumpSize)
        {
            throw new NotImplementedException();
        }

        public int ReadMiscellaneousFeaturesBoardEepromDumpSize()
        {
            throw new NotImplementedException();
        }

        public float ReadLinearOutputStageActualCurrent(EAxis axis)
        {
            // Returns 0 for every axis, independent of any value written through
            // WriteInputSignalCurrent.
            return 0f;
        }

        /// <inheritdoc />
        public void WriteTemperatureElectronicThreshold(int temperatureThreshold)
        {
        }

        public int ReadTemperatureElectronicThreshold()
        {
            // Thresholds read 0 and both threshold writers discard their argument, so a threshold
            // that was set never reads back.
            return 0;
        }

        public int ReadTemperatureDevice()
        {
            // Both temperature readers return the fixed value -1.
            return -1;
        }

        public int ReadTemperatureElectronic()
        {
            return -1;
        }

        public void WriteTemperatureDeviceThreshold(int temperatureThreshold)
        {
        }

        public int ReadTemperatureDeviceThreshold()
        {
            return 0;
        }

        /// <summary>
        /// Snapshot load and save do nothing: register-table contents are neither restored nor
        /// captured, although ReadNumberOfAvailableSnapshots reports one snapshot.
        /// </summary>
        public void LoadSnapshot(int snapshotNumber)
        {
        }

        public void SaveSnapshot(int snapshotNumber)
        {
        }

        public int ReadNumberOfAvailableSnapshots()
        {
            // Fixed count of one, whatever SaveSnapshot was called with.
            return 1;
        }

        public EUnitType ReadInputSignalAnalogInputActiveInputType(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public EUnitType ReadInputSignalSignalGeneratorUnit(EAxis axis)
        {
            // Returns a fixed unit without consulting the register table, so it stays the same
            // after WriteInputSignalSignalGeneratorUnit.
            return EUnitType.Current;
        }

        public void SwitchControlModeOfPidGainScheduling(EAxis axis, bool enabled)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidPGain(EAxis axis)
        {
            return 0f;
        }

        public float ReadControlModeOfPidIGain(EAxis axis)
        {
            return 0f;
        }

        public float ReadControlModeOfPidDGain(EAxis axis)
        {
            return 0f;
        }

        public void WriteControlModeOfPidPGain(EAxis axis, float pGain)
        {
        }

        public void WriteControlModeOfPidIGain(EAxis axis, float iGain)
        {
        }

        public void WriteControlModeOfPidDGain(EAxis axis, float dGain)
        {
        }

        public float ReadControlModeOfPidMinimumOutput(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidMinimumOutput(EAxis axis, float minimumOutput)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidMaximumOutput(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidMaximumOutput(EAxis axis, float maximumOutput)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidMinimumIntegral(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidMinimumIntegral(EAxis axis, float minimumIntegral)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidMaximumIntegral(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidMaximumIntegral(EAxis axis, float maximumIntegral)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidDesiredSetPoint(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis, float bP)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidProportionalGainConstantTerm(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidProportionalGainConstantTerm(EAxis axis, float cP)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis, float bI)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidIntegralGainConstantTerm(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidIntegralGainConstantTerm(EAxis axis, float cI)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis, float bD)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidDerivativeGainConstantTerm(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidDerivativeGainConstantTerm(EAxis axis, float cD)
        {
            throw new NotImplementedException();
        }

        public GainSchedulingVariable ReadControlModeOfPidGainSchedulingVariable(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable)
        {
            throw new NotImplementedException();
        }

        public bool ReadControlModeOfPidDerivativeTermFilterEnabled(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void SwitchControlModeOfPidDerivativeTermFilter(EAxis axis, bool enabled)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeOfPidCutOffFrequency(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeOfPidCutOffFrequency(EAxis axis, float frequency)
        {
            throw new NotImplementedException();
        }

        public bool ReadControlModeAnglePidGainScheduling(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void SwitchControlModeAnglePidGainScheduling(EAxis axis, bool enabled)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidPGain(EAxis axis)
        {
            // Same pattern as the other gain set: each read gives 0 and each write keeps nothing.
            return 0f;
        }

        public void WriteControlModeAnglePidPGain(EAxis axis, float pGain)
        {
        }

        public float ReadControlModeAnglePidIGain(EAxis axis)
        {
            return 0f;
        }

        public void WriteControlModeAnglePidIGain(EAxis axis, float iGain)
        {
        }

        public float ReadControlModeAnglePidDGain(EAxis axis)
        {
            return 0f;
        }

        public void WriteControlModeAnglePidDGain(EAxis axis, float dGain)
        {
        }

        public float ReadControlModeAnglePidMinimumOutput(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidMinimumOutput(EAxis axis, float minimumOutput)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidMaximumOutput(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidMaximumOutput(EAxis axis, float maximumOutput)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidMinimumIntegral(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidMinimumIntegral(EAxis axis, float minimumIntegral)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidMaximumIntegral(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidMaximumIntegral(EAxis axis, float maximumIntegral)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidDesiredSetPoint(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis, float bP)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidProportionalGainConstantTerm(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidProportionalGainConstantTerm(EAxis axis, float cP)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis, float bI)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidIntegralGainConstantTerm(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidIntegralGainConstantTerm(EAxis axis, float cI)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis, float bD)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidDerivativeGainConstantTerm(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidDerivativeGainConstantTerm(EAxis axis, float cD)
        {
            throw new NotImplementedException();
        }

        public GainSchedulingVariable ReadControlModeAnglePidGainSchedulingVariable(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void WriteControlModeAnglePidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable)
        {
            throw new NotImplementedException();
        }

        public bool ReadControlModeAnglePidDerivativeTermFilterEnabled(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public void SwitchControlModeAnglePidDerivativeTermFilter(EAxis axis, bool enabled)
        {
            throw new NotImplementedException();
        }

        public float ReadControlModeAnglePidCutOffFrequency(EAxis axis)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The EEPROM lock and unlock calls do nothing; the EEPROM writers above discard data
        /// whether locked or not, so the order of these calls has no effect.
        /// </summary>
        public void UnlockMirrorEepromWriting()
        {
        }

        public void LockMirrorEepromWriting()
        {
        }

        public void LockBoardEepromWriting()
        {
        }

        public void UnlockBoardEepromWriting()
        {
        }

        public int ReadStartupSnapshotNumber()
        {
            // Fixed at 0; WriteStartupSnapshotNumber below keeps nothing.
            return 0;
        }

        public void WriteStartupSnapshotNumber(int snapshotNumber)
        {
        }

        public int ReadSnapshotManagerErrorSystemId()
        {
            throw new NotImplementedException();
        }

        public int ReadSnapshotManagerErrorRegisterId()
        {
            throw new NotImplementedException();
        }

        public int ReadSnapshotManagerErrorValue()
        {
            throw new NotImplementedException();
        }

        public byte[] ReadVectorAdapterVectorData()
        {
            throw new NotImplementedException();
        }

        public void WriteVectorAdapterVectorData(byte[] vectorData)
        {
            throw new NotImplementedException();
        }

        public int ReadVectorAdapterVectorAddress()
        {
            throw new NotImplementedException();
        }

        public void WriteVectorAdapterVectorAddress(int vectorAddress)
        {
            throw new NotImplementedException();
        }

        public uint ReadVectorAdapterVectorIndex()
        {
            throw new NotImplementedException();
        }

        public void WriteVectorAdapterVectorIndex(uint vectorIndex)
        {
            throw new NotImplementedException();
        }

        public uint ReadVectorAdapterDataSize()
        {
            throw new NotImplementedException();
        }

        public void WriteVectorAdapterDataSize(uint dataSize)
        {
            throw new NotImplementedException();
        }

        public void VectorAdapterWriteVector()
        {
            throw new NotImplementedException();
        }

        public void VectorAdapterReadVector()
        {
            throw new NotImplementedException();
        }

        public int ReadVectorAdapterErrorFlag()
        {
            throw new NotImplementedException();
        }

        public int ReadSpiReadPointer0Address()
        {
            throw new NotImplementedException();
        }

        public void WriteSpiReadPointer0Address(int address)
        {
            throw new NotImplementedException();
        }

        public int ReadSpiReadPointer1Address()
        {
            throw new NotImplementedException();
        }

        public void WriteSpiReadPointer1Address(int address)
        {
            throw new NotImplementedException();
        }

        public uint ReadSpiSystemTick()
        {
            throw new NotImplementedException();
        }

        public int ReadI2CReadPointer0Address()
        {
            throw new NotImplementedException();
        }

        public void WriteI2CReadPointer0Address(int address)
        {
            throw new NotImplementedException();
        }

        public int ReadI2CReadPointer1Address()
        {
            throw new NotImplementedException();
        }

        public void WriteI2CReadPointer1Address(int address)
        {
            throw new NotImplementedException();
        }

        public uint ReaI2CErrorResponse0()
        {
            throw new NotImplementedException();
        }

        public uint ReaI2CErrorResponse1()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Does nothing, like SaveMemoryPersistence.
        /// </summary>
        public void SaveSnapshotMemoryPersistence()
        {
        }

        /// <summary>
        /// Does nothing; GetDeviceEepromBytes keeps returning null afterwards.
        /// </summary>
        public void ReparseMirrorEeprom()
        {
        }

        public float ReadLinearOutputStageAverageLimitPeriod(EAxis axis)
        {
            // Average-limit period, average-limit sum and cooldown getters return 0, and their
            // setters discard the value.
            return 0f;
        }

        public void WriteLinearOutputStageAverageLimitPeriod(EAxis axis, float value)
        {
        }

        public float ReadLinearOutputStageAverageLimitSum(EAxis axis)
        {
            return 0f;
        }

        public void WriteLinearOutputStageAverageLimitSum(EAxis axis, float value)
        {
        }

        public float ReadLinearOutputStageCooldownPeriod(EAxis axis)
        {
            return 0f;
        }

        public void WriteLinearOutputStageCooldownPeriod(EAxis axis, float value)
        {
        }

        public int GetBoardFirmwareBranch()
        {
            // Fixed branch number; GetBoardFirmwareType below likewise returns a fixed character.
            return 0;
        }

        public char GetBoardFirmwareType()
        {
            return 'A';
        }

        public void WriteInputSignalCurrent(EAxis axis, float value)
        {
            // Routes the value by axis to the X or Y current register. An axis that is neither X
            // nor Y matches no case and the call returns without storing anything, whereas the
            // readers throw for such an axis. The float is stored boxed, replacing the seeded
            // double, for example WriteInputSignalCurrent(EAxis.X, 2.5f) makes
            // ReadInputSignalCurrent(EAxis.X) return 2.5f.
            switch (axis)
            {
                case EAxis.X:
                    UpsertDictionary(value, EmrE2ForMr15Dash30Registers.InputSignalCurrentX);
                    break;
                case EAxis.Y:
                    UpsertDictionary(value, EmrE2ForMr15Dash30Registers.InputSignalCurrentY);
                    break;
            }
        }

        public void WriteInputSignalAngle(EAxis axis, float value)
        {
            // Same routing as WriteInputSignalCurrent, into the angle registers, with other axes
            // ignored.
            switch (axis)
            {
                case EAxis.X:
                    UpsertDictionary(value, EmrE2ForMr15Dash30Registers.InputSignalAngleX);
                    break;
                case EAxis.Y:
                    UpsertDictionary(value, EmrE2ForMr15Dash30Registers.InputSignalAngleY);
                    break;
            }
        }

        public void WriteInputSignalOpticalFeedback(EAxis axis, float value)
        {
            // Same routing again, into the optical feedback registers.
            switch (axis)
            {
                case EAxis.X:
                    UpsertDictionary(value, EmrE2ForMr15Dash30Registers.InputSignalOpticalFeedbackX);
                    break;
                case EAxis.Y:
                    UpsertDictionary(value, EmrE2ForMr15Dash30Registers.InputSignalOpticalFeedbackY);
                    break;
            }
        }

        public EUnitType ReadInputSignalActiveStaticInputType(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public short ReadInputSignalAnalogInputAdcRawValue(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public float ReadInputSignalCurrent(EAxis axis)
        {
            // Looks up the axis's register and converts the stored object with Convert.ToSingle,
            // so a seeded double 0.0 reads as 0f and a written float reads back unchanged. A
            // missing entry comes back as null, which Convert.ToSingle turns into 0f, so reading
            // before Connect gives 0f. Any other axis throws NotSupportedException whose message
            // is just the parameter name. After WriteInputSignalCurrent(EAxis.Y, 0.75f) this
            // returns 0.75f for Y while X stays 0f.
            switch (axis)
            {
                case EAxis.X: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalCurrentX));
                case EAxis.Y: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalCurrentY));
                default: throw new NotSupportedException(nameof(axis));
            }
        }

        public float ReadInputSignalAngle(EAxis axis)
        {
            // Same lookup and conversion, for the angle registers: WriteInputSignalAngle(EAxis.Y,
            // 1.5f) followed by this with EAxis.Y yields 1.5f until the next Connect resets it to
            // 0f.
            switch (axis)
            {
                case EAxis.X: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalAngleX));
                case EAxis.Y: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalAngleY));
                default: throw new NotSupportedException(nameof(axis));
            }
        }

        public float ReadInputSignalOpticalFeedback(EAxis axis)
        {
            // Same lookup and conversion, for the optical feedback registers.
            switch (axis)
            {
                case EAxis.X: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalOpticalFeedbackX));
                case EAxis.Y: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalOpticalFeedbackY));
                default: throw new NotSupportedException(nameof(axis));
            }
        }

        /// <inheritdoc />
        public void Disconnect()
        {
        }

        /// <inheritdoc />
        public float ReadInputSignalSignalGeneratorAmplitude(EAxis axis)
        {
            // Amplitude, frequency, offset and phase delay are read the same way as the input
            // current: lookup by axis, Convert.ToSingle on the stored object,
            // NotSupportedException for other axes.
            switch (axis)
            {
                case EAxis.X: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorAmplitudeX));
                case EAxis.Y: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorAmplitudeY));
                default: throw new NotSupportedException(nameof(axis));
            }
        }

        /// <inheritdoc />
        public float ReadInputSignalSignalGeneratorFrequency(EAxis axis)
        {
            // Reads back what WriteInputSignalSignalGeneratorFrequency stored, for example 50f
            // written for X reads as 50f for X while Y keeps its own entry.
            switch (axis)
            {
                case EAxis.X: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorFrequencyX));
                case EAxis.Y: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorFrequencyY));
                default: throw new NotSupportedException(nameof(axis));
            }
        }

        /// <inheritdoc />
        public float ReadInputSignalSignalGeneratorOffset(EAxis axis)
        {
            switch (axis)
            {
                // The offset writer names its parameter offset, but it lands under the same keys
                // read here.
                case EAxis.X: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorOffsetX));
                case EAxis.Y: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorOffsetY));
                default: throw new NotSupportedException(nameof(axis));
            }
        }

        /// <inheritdoc />
        public float ReadInputSignalSignalGeneratorPhaseDelay(EAxis axis)
        {
            switch (axis)
            {
                // X and Y phase delay are separate keys even though the enum lists Y first.
                case EAxis.X: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorPhaseDelayX));
                case EAxis.Y: return Convert.ToSingle(ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorPhaseDelayY));
                default: throw new NotSupportedException(nameof(axis));
            }
        }

        /// <inheritdoc />
        public EWaveformShape ReadInputSignalSignalGeneratorShape(EAxis axis)
        {
            // Casts the stored object straight to EWaveformShape instead of converting it, so the
            // entry must hold a boxed EWaveformShape, as WriteInputSignalSignalGeneratorShape
            // stores, or the boxed int Connect seeds. Call Connect first: before it the entry is
            // absent, ReadOrDefaultDictionary yields null, and the cast of null to the enum throws
            // NullReferenceException.
            switch (axis)
            {
                case EAxis.X: return (EWaveformShape)ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorShapeX);
                case EAxis.Y: return (EWaveformShape)ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorShapeY);
                default: throw new NotSupportedException(nameof(axis));
            }
        }

        /// <inheritdoc />
        public void WriteInputSignalSignalGeneratorRunning(EAxis axis, bool isRunning)
        {
            // Stores the flag under one key shared by both axes, so the axis argument is ignored
            // and the last write wins for X and Y alike; the entry is created on first write
            // because Connect does not seed it.
            UpsertDictionary(isRunning, EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorRunning);
        }

        /// <inheritdoc />
        public bool ReadInputSignalSignalGeneratorRunning(EAxis axis)
        {
            // Returns false for every axis without consulting the register table.
            return false;
        }

        /// <inheritdoc />
        public void WriteInputSignalSignalGeneratorShape(EAxis axis, EWaveformShape value)
        {
            // Stores the enum value itself, boxed, so ReadInputSignalSignalGeneratorShape can cast
            // it straight back; axes other than X and Y are ignored.
            switch (axis)
            {
                case EAxis.X:
                    UpsertDictionary(value, EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorShapeX);
                    break;
                case EAxis.Y:
                    UpsertDictionary(value, EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorShapeY);
                    break;
            }
        }

        /// <inheritdoc />
        public void WriteInputSignalSignalGeneratorAmplitude(EAxis axis, float value)
        {
            // Amplitude, frequency, offset and phase delay writers all follow the axis switch of
            // WriteInputSignalCurrent, storing boxed floats and silently ignoring other axes.
            switch (axis)
            {
                case EAxis.X:
                    UpsertDictionary(value, EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorAmplitudeX);
                    break;
                case EAxis.Y:
                    UpsertDictionary(value, EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorAmplitudeY);
                    break;
            }
        }

        /// <inheritdoc />
        public void WriteInputSignalSignalGeneratorFrequency(EAxis axis, float value)
        {
            // For example WriteInputSignalSignalGeneratorFrequency(EAxis.X, 50f) replaces the
            // seeded 0.0 under the X frequency key with a boxed 50f.
            switch (axis)
            {
                case EAxis.X:
                    UpsertDictionary(value, EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorFrequencyX);
                    break;
                case EAxis.Y:
                    UpsertDictionary(value, EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorFrequencyY);
                    break;
            }
        }

        /// <inheritdoc />
        public void WriteInputSignalSignalGeneratorOffset(EAxis axis, float offset)
        {
            // Offset goes to its own X or Y key, leaving amplitude and frequency entries
            // untouched.
            switch (axis)
            {
                case EAxis.X:
                    UpsertDictionary(offset, EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorOffsetX);
                    break;
                case EAxis.Y:
                    UpsertDictionary(offset, EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorOffsetY);
                    break;
            }
        }

        /// <inheritdoc />
        public void WriteInputSignalSignalGeneratorPhaseDelay(EAxis axis, float phaseDelay)
        {
            // Phase delay for each axis is stored independently; writing Y does not change X.
            switch (axis)
            {
                case EAxis.X:
                    UpsertDictionary(phaseDelay, EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorPhaseDelayX);
                    break;
                case EAxis.Y:
                    UpsertDictionary(phaseDelay, EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorPhaseDelayY);
                    break;
            }
        }

        /// <inheritdoc />
        public int ReadInputSignalSignalGeneratorCycles(EAxis axis)
        {
            throw new NotImplementedException();
        }


        /// <inheritdoc />
        public void WriteInputSignalSignalGeneratorCycles(EAxis axis, int cycles)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public float ReadInputSignalSignalGeneratorDutyCycles(EAxis axis)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public void WriteInputSignalSignalGeneratorDutyCycles(EAxis axis, float dutyCycles)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public bool ReadInputSignalSignalGeneratorExternalTrigger(EAxis axis)
        {
            throw new NotImplementedException();
        }

        /// <inheritdoc />
        public void WriteInputSignalSignalGeneratorUnit(EAxis axis, EUnitType unit)
        {
            // Like the Running flag, the unit goes under one key for both axes, stored as the
            // boxed enum value, and the entry is created on first write since Connect does not
            // seed it.
            UpsertDictionary(unit, EmrE2ForMr15Dash30Registers.InputSignalSignalGeneratorUnit);
        }

        /// <inheritdoc />
        public void ChangeActiveInputStageSystem(EAxis axis, EmrE2InputStageSystems selectedInputStageSystem)
        {
        }

        public EmrE2InputStageSystems ReadActiveInputStageSystem(EAxis axis)
        {
            // Fixed input stage system; ChangeActiveInputStageSystem keeps nothing, so this never
            // changes.
            return EmrE2InputStageSystems.StaticValue;
        }

        public bool ChangeModeToPro()
        {
            // Both mode switches report success and change no state.
            return true;
        }

        public bool ChangeModeToSimple()
        {
            return true;
        }

        public void WriteInputConditioningOffsetAndScaleScale(EAxis axis, float value)
        {
        }

        public float ReadInputConditioningOffsetAndScaleScale(EAxis axis)
        {
            // Scale reads a fixed 1 and offset a fixed 0 for every axis; their writers keep
            // nothing, so neither value ever changes.
            return 1f;
        }

        public void WriteInputConditioningOffsetAndScaleOffset(EAxis axis, float value)
        {
        }

        public bool ReadControlModeOfPidGainScheduling(EAxis axis)
        {
            throw new NotImplementedException();
        }

        public float ReadInputConditioningOffsetAndScaleOffset(EAxis axis)
        {
            return 0f;
        }

        public EMrE2ControlModeSystems ReadActiveControlModeStageSystem(EAxis axis)
        {
            // Fixed control mode; ChangeActiveControlModeStageSystem below keeps nothing. Its
            // parameters come in the order mode, then axis, unlike most methods here, which take
            // the axis first.
            return EMrE2ControlModeSystems.OpenLoop;
        }

        public void ChangeActiveControlModeStageSystem(EMrE2ControlModeSystems mrE2ControlModeSystem, EAxis axis)
        {
        }

        /// <summary>
        /// Inserts the value when the key is absent and overwrites it when present, so each key
        /// holds one value and the latest write wins. The value is kept as object exactly as
        /// passed, a float, bool or enum, and each reader decides how to convert it.
        /// </summary>
        private void UpsertDictionary(object value, EmrE2ForMr15Dash30Registers key)
        {
            // Add runs only for a missing key because IDictionary.Add throws on a key that already
            // exists.
            if (!_registers.ContainsKey(key))
            {
                _registers.Add(key, value);
                return;
            }

            _registers[key] = value;
        }

        private object ReadOrDefaultDictionary(EmrE2ForMr15Dash30Registers key)
        {
            // An absent key yields null rather than throwing: before Connect every key is absent,
            // and after it the Running and Unit keys stay absent until written. Float readers turn
            // that null into 0f through Convert.ToSingle.
            if (!_registers.ContainsKey(key))
            {
                return null;
            }

            return _registers[key];
        }

        /// <summary>
        /// Register table shared by Connect and both helpers; created with the instance, never
        /// replaced, and only emptied by Connect, so reads before Connect find it empty. It is
        /// typed as IDictionary, so Add and the indexer go through the IDictionary members of
        /// ConcurrentDictionary.
        /// </summary>
        private readonly IDictionary<EmrE2ForMr15Dash30Registers, object> _registers = new ConcurrentDictionary<EmrE2ForMr15Dash30Registers, object>();
    }
}
