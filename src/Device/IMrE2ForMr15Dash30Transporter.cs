/*
 * Declares what a transporter must provide to talk to one device family: mode changes, firmware
 * and error queries, raw board and device EEPROM access, temperature thresholds, and register
 * reads and writes for the optical feedback, logger, snapshot, vector adapter, bus handler, input,
 * control and output stages. It extends IDeviceTransporter, so an implementer carries that base
 * contract as well. Most per-axis members take an EAxis and come as a Read/Write or Read/Switch
 * pair sharing one name stem. The interface holds no state and fixes no call order.
 */
using MrE2ModuleSdk.Dto;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using System.Collections.Generic;

namespace MrE2ModuleSdk.Device
{
    /// <summary>
    /// Because this inherits IDeviceTransporter, code holding only the base type must cast to reach
    /// these members, and a class implementing it has to provide both sets.
    /// </summary>
    public interface IMrE2ForMr15Dash30Transporter : IDeviceTransporter
    {
        //------------------------> Helper Read Functions
        bool ChangeModeToPro();
        /// <summary>
        /// Mode changes report their outcome through a bool, while most other actions in this
        /// interface return void and give the caller no result.
        /// </summary>
        bool ChangeModeToSimple();
        bool GoToDfuMode();
        string GetProductSerialNumber();
        /// <summary>
        /// Firmware identity is split across seven getters: id, branch, a single-char type and four
        /// int version parts. A caller that wants one version string must call each getter and join
        /// the results itself.
        /// </summary>
        int GetBoardFirmwareId();
        int GetBoardFirmwareBranch();
        char GetBoardFirmwareType();
        int GetBoardFirmwareMajorVersion();
        int GetBoardFirmwareMinorVersion();
        int GetBoardFirmwareRevisionVersion();
        int GetBoardFirmwareBuildVersion();
        /// <summary>
        /// ResetErrorFlags below takes no arguments, so a caller cannot choose which of these error
        /// states to clear through this interface.
        /// </summary>
        IDeviceErrorState[] GetDeviceErrorStates();
        void ResetErrorFlags();
        /// <summary>
        /// Proxy and CPU FPGA versions come back as plain ints, separate from the firmware version
        /// parts above.
        /// </summary>
        int GetProxyFpgaVersion();
        int GetCpuFpgaVersion();
        string GetFirmwareSerialNumber();
        string GetGitHeadSha1();

        //------------------------> Board EEPROM Register
        void SetBoardEepromBytes(int index, byte[] inputBytes);
        /// <summary>
        /// EEPROM access is byte-addressed. Reads take a start index and a length, and writes take
        /// a start index and let the array's length set the span. For example,
        /// GetBoardEepromBytes(16, 4) asks for four bytes starting at index 16.
        /// </summary>
        byte[] GetBoardEepromBytes(int index, int length);
        /// <summary>
        /// Lock and Unlock are separate calls with no argument and no result, and no member here
        /// queries the current lock state.
        /// </summary>
        void LockBoardEepromWriting();
        void UnlockBoardEepromWriting();

        //------------------------> Device EEPROM Register
        void SetDeviceEepromBytes(int index, byte[] inputBytes);
        /// <summary>
        /// Uses the same index/length convention as the board pair. The int getters that follow
        /// return single values without the caller handling raw bytes.
        /// </summary>
        byte[] GetDeviceEepromBytes(int index, int length);
        int GetEepromVersion();
        int GetEepromSubVersion();
        int GetPartConfiguration();
        int GetPartConfigurationVersion();
        /// <summary>
        /// Both EEPROM current limits are ints, unlike the float currents in the output stage at
        /// the end.
        /// </summary>
        int GetMaxPositiveCurrent();
        int GetMaxNegativeCurrent();
        /// <summary>
        /// Temperature calibration is read as two offset/gradient pairs, A and B, with no writers
        /// here.
        /// </summary>
        int GetTemperatureOffsetA();
        int GetTemperatureGradientA();
        int GetTemperatureOffsetB();
        int GetTemperatureGradientB();
        /// <summary>
        /// This lock pair sits in the device EEPROM group but is named Mirror, so search for both
        /// names when tracing writes there.
        /// </summary>
        void LockMirrorEepromWriting();
        void UnlockMirrorEepromWriting();
        /// <summary>
        /// Takes and returns nothing, so its effect can only be observed through other getters.
        /// </summary>
        void ReparseMirrorEeprom();

        //------------------------> ADC and electronic temperature warning functions
        int ReadTemperatureDevice();
        /// <summary>
        /// There are two temperature sources, device and electronic, each with its own int
        /// threshold read/write pair.
        /// </summary>
        int ReadTemperatureElectronic();
        void WriteTemperatureElectronicThreshold(int temperatureThreshold);
        int ReadTemperatureElectronicThreshold();
        void WriteTemperatureDeviceThreshold(int temperatureThreshold);
        int ReadTemperatureDeviceThreshold();

        //------------------------> Optical Feedback Module
        float ReadOfManagerActualOutputOpticalFeedback(EAxis axis);
        /// <summary>
        /// These two optical feedback reads take an EAxis. The stability criterion and photodiode
        /// reads below take none.
        /// </summary>
        float ReadOfManagerActualOutputAngle(EAxis axis);
        float ReadOfManagerStabilityCriterionPositionParameterA();
        float ReadOfManagerStabilityCriterionPositionParameterB();
        float ReadOfManagerStabilityCriterionVelocityParameterA();
        float ReadOfManagerStabilityCriterionVelocityParameterB();
        /// <summary>
        /// Photodiodes Pd0 to Pd3 each have separate raw and filtered getters rather than one
        /// indexed method, so adding a diode means adding two members.
        /// </summary>
        float ReadOfManagerRawPhotoDiodePd0();
        float ReadOfManagerRawPhotoDiodePd1();
        float ReadOfManagerRawPhotoDiodePd2();
        float ReadOfManagerRawPhotoDiodePd3();
        float ReadOfManagerFilteredPhotoDiodePd0();
        float ReadOfManagerFilteredPhotoDiodePd1();
        float ReadOfManagerFilteredPhotoDiodePd2();
        float ReadOfManagerFilteredPhotoDiodePd3();

        //------------------------> Logger Module
        int ReadLoggedRegisterAddress(int registerNumber);
        /// <summary>
        /// The address is read back as int but written as ushort, so writable addresses span 0 to
        /// 65535. registerNumber is the same int that ReadLoggerRegisterLog takes.
        /// </summary>
        void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress);
        void StartLogger();
        void StopLogger();
        bool IsLoggerRunning();
        /// <summary>
        /// The sampling rate is a float pair. The minimum and maximum frequency getters can be read
        /// to check a rate before writing it, but nothing in the signature enforces a range.
        /// </summary>
        float ReadLoggerSamplingRate();
        void WriteLoggerSamplingRate(float samplingRate);
        float ReadLoggerMinimumSamplingFrequency();
        float ReadLoggerMaximumSamplingFrequency();
        /// <summary>
        /// Interface defaults apply only when the call is made through the interface type.
        /// ReadLoggerRegisterLog(2) through this interface passes startIndex 0 and endIndex 5000,
        /// while a call on the implementing class uses whatever defaults that class declares.
        /// </summary>
        IList<int> ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int endIndex = 5000);

        //------------------------> Miscellaneous Function Module
        float ReadMiscellaneousFeaturesMirrorLedIntensity();
        /// <summary>
        /// LED intensity is a float pair. The Switch members below take a bool and have no matching
        /// read.
        /// </summary>
        void WriteMiscellaneousFeaturesMirrorLedIntensity(float ledIntensity);
        void MiscellaneousFeaturesSwitchProxyFpgaClock(bool enabled);
        void MiscellaneousFeaturesSwitchCpuBoardStatusLed(bool enabled);
        /// <summary>
        /// The dump methods return void, so dumped data does not come back through this interface.
        /// </summary>
        void MiscellaneousFeaturesDumpFpgaMappedMemory();
        void MiscellaneousFeaturesDumpDeviceEepromMappedMemory();
        int ReadMiscellaneousFeaturesFpgaStatusRegister();
        void MiscellaneousFeaturesDumpBoardEepromMappedMemory();
        void MiscellaneousFeaturesSwitchProxyBoardStatusLed(bool enabled);
        void MiscellaneousFeaturesResetFirmware();
        /// <summary>
        /// Device and board EEPROM dump sizes are int read/write pairs, set apart from the dump
        /// calls, which take no size.
        /// </summary>
        int ReadMiscellaneousFeaturesDeviceEepromDumpSize();
        void WriteMiscellaneousFeaturesDeviceEepromDumpSize(int eepromDumpSize);
        int ReadMiscellaneousFeaturesBoardEepromDumpSize();
        void WriteMiscellaneousFeaturesBoardEepromDumpSize(int eepromDumpSize);

        //------------------------> Snapshot Manager Module
        void SaveMemoryPersistence();
        /// <summary>
        /// Snapshots are addressed by int number, and this count can bound the numbers passed to
        /// LoadSnapshot and SaveSnapshot.
        /// </summary>
        int ReadNumberOfAvailableSnapshots();
        void LoadSnapshot(int snapshotNumber);
        void SaveSnapshot(int snapshotNumber);
        /// <summary>
        /// The startup snapshot number has its own read/write pair, apart from Load and Save.
        /// </summary>
        int ReadStartupSnapshotNumber();
        void WriteStartupSnapshotNumber(int snapshotNumber);
        /// <summary>
        /// Snapshot errors are read as three separate ints (system id, register id and value), so a
        /// caller assembles them into one report.
        /// </summary>
        int ReadSnapshotManagerErrorSystemId();
        int ReadSnapshotManagerErrorRegisterId();
        int ReadSnapshotManagerErrorValue();

        //------------------------> Vector Adapter Module
        byte[] ReadVectorAdapterVectorData();
        /// <summary>
        /// VectorAdapterWriteVector and VectorAdapterReadVector take no arguments, so the data,
        /// address, index and size for a transfer are only settable through these pairs.
        /// </summary>
        void WriteVectorAdapterVectorData(byte[] vectorData);
        int ReadVectorAdapterVectorAddress();
        void WriteVectorAdapterVectorAddress(int vectorAddress);
        /// <summary>
        /// Index and size are uint, so negative values cannot be passed, while the address is a
        /// signed int.
        /// </summary>
        uint ReadVectorAdapterVectorIndex();
        void WriteVectorAdapterVectorIndex(uint vectorIndex);
        uint ReadVectorAdapterDataSize();
        void WriteVectorAdapterDataSize(uint dataSize);
        void VectorAdapterWriteVector();
        void VectorAdapterReadVector();
        /// <summary>
        /// The error flag is read separately because both transfer calls return void.
        /// </summary>
        int ReadVectorAdapterErrorFlag();

        //------------------------> Device Handler Module
        int ReadSpiReadPointer0Address();
        /// <summary>
        /// SPI and I2C each have two read pointer addresses, numbered 0 and 1, as int read/write
        /// pairs.
        /// </summary>
        void WriteSpiReadPointer0Address(int address);
        int ReadSpiReadPointer1Address();
        void WriteSpiReadPointer1Address(int address);
        /// <summary>
        /// The SPI system tick is read-only and unsigned.
        /// </summary>
        uint ReadSpiSystemTick();
        int ReadI2CReadPointer0Address();
        void WriteI2CReadPointer0Address(int address);
        int ReadI2CReadPointer1Address();
        void WriteI2CReadPointer1Address(int address);
        /// <summary>
        /// The two I2C error responses are read-only uints, numbered 0 and 1 like the pointers.
        /// </summary>
        uint ReaI2CErrorResponse0();
        uint ReaI2CErrorResponse1();

        //------------------------> Input Stage and Signal Generator Module
        EmrE2InputStageSystems ReadActiveInputStageSystem(EAxis axis);
        void ChangeActiveInputStageSystem(EAxis axis, EmrE2InputStageSystems selectedInputStageSystem);
        EMrE2ControlModeSystems ReadActiveControlModeStageSystem(EAxis axis);
        /// <summary>
        /// Unlike ChangeActiveInputStageSystem, this takes the mode first and the axis second, and
        /// WriteInputSignalSignalGenerator does the same. Argument order cannot be carried over
        /// from neighbouring members.
        /// </summary>
        void ChangeActiveControlModeStageSystem(EMrE2ControlModeSystems mrE2ControlModeSystem, EAxis axis);
        /// <summary>
        /// Current, angle and optical feedback are three separate float input values per axis, each
        /// with its own pair.
        /// </summary>
        float ReadInputSignalCurrent(EAxis axis);
        void WriteInputSignalCurrent(EAxis axis, float value);
        float ReadInputSignalAngle(EAxis axis);
        void WriteInputSignalAngle(EAxis axis, float value);
        float ReadInputSignalOpticalFeedback(EAxis axis);
        void WriteInputSignalOpticalFeedback(EAxis axis, float value);
        EUnitType ReadInputSignalActiveStaticInputType(EAxis axis);
        /// <summary>
        /// The raw ADC value is a short, the only 16-bit signed return in this interface.
        /// </summary>
        short ReadInputSignalAnalogInputAdcRawValue(EAxis axis);
        EUnitType ReadInputSignalAnalogInputActiveInputType(EAxis axis);
        EUnitType ReadInputSignalSignalGeneratorUnit(EAxis axis);
        void WriteInputSignalSignalGeneratorUnit(EAxis axis, EUnitType unit);
        /// <summary>
        /// Starting and stopping the generator go through this one writable bool, not through
        /// separate start/stop calls as the logger uses.
        /// </summary>
        bool ReadInputSignalSignalGeneratorRunning(EAxis axis);
        void WriteInputSignalSignalGeneratorRunning(EAxis axis, bool isRunning);
        EWaveformShape ReadInputSignalSignalGeneratorShape(EAxis axis);
        void WriteInputSignalSignalGeneratorShape(EAxis axis, EWaveformShape shape);
        float ReadInputSignalSignalGeneratorFrequency(EAxis axis);
        void WriteInputSignalSignalGeneratorFrequency(EAxis axis, float value);
        float ReadInputSignalSignalGeneratorAmplitude(EAxis axis);
        void WriteInputSignalSignalGeneratorAmplitude(EAxis axis, float value);
        float ReadInputSignalSignalGeneratorOffset(EAxis axis);
        void WriteInputSignalSignalGeneratorOffset(EAxis axis, float offset);
        float ReadInputSignalSignalGeneratorPhaseDelay(EAxis axis);
        void WriteInputSignalSignalGeneratorPhaseDelay(EAxis axis, float phaseDelay);
        int ReadInputSignalSignalGeneratorCycles(EAxis axis);
        void WriteInputSignalSignalGeneratorCycles(EAxis axis, int cycles);
        float ReadInputSignalSignalGeneratorDutyCycles(EAxis axis);
        void WriteInputSignalSignalGeneratorDutyCycles(EAxis axis, float dutyCycles);
        bool ReadInputSignalSignalGeneratorExternalTrigger(EAxis axis);
        void WriteInputSignalSignalGeneratorExternalTrigger(EAxis axis, bool trigger);
        /// <summary>
        /// Reads or writes all generator settings for one axis at once as a
        /// SignalGeneratorValuesDto, alongside the per-field pairs above.
        /// </summary>
        SignalGeneratorValuesDto ReadInputSignalSignalGenerator(EAxis axis);
        void WriteInputSignalSignalGenerator(SignalGeneratorValuesDto axisValues, EAxis axis);
        IList<float> ReadArbitraryVectorValues(EAxis axis);
        /// <summary>
        /// Only the write takes requiredStartIndex, so values can be placed from a given position.
        /// Both directions use IList&lt;float&gt;.
        /// </summary>
        void WriteArbitraryVectorValues(EAxis axis, IList<float> values, int requiredStartIndex);
        EUnitType ReadInputSignalArbitraryVectorUnit(EAxis axis);
        void WriteInputSignalArbitraryVectorUnit(EAxis axis, EUnitType unit);
        bool ReadInputSignalArbitraryVectorRunning(EAxis axis);
        void WriteInputSignalArbitraryVectorRunning(EAxis axis, bool running);
        float ReadInputSignalArbitraryVectorSampleRate(EAxis axis);
        void WriteInputSignalArbitraryVectorSampleRate(EAxis axis, float value);
        /// <summary>
        /// These bounds are read-only and are not arguments to the sample rate writer, so a caller
        /// compares against them itself.
        /// </summary>
        float ReadInputSignalArbitraryVectorMinimumSamplingRate(EAxis axis);
        float ReadInputSignalArbitraryVectorMaximumSamplingRate(EAxis axis);
        int ReadInputSignalAnalogInputCycles(EAxis axis);
        void WriteInputSignalAnalogInputCycles(EAxis axis, int cycles);
        bool ReadInputSignalAnalogInputExternalTrigger(EAxis axis);
        void WriteInputSignalAnalogInputExternalTrigger(EAxis axis, bool trigger);

        //------------------------> Input Conditioning Stage Module
        float ReadInputConditioningOffsetAndScaleScale(EAxis axis);
        /// <summary>
        /// Scale and offset are separate float pairs per axis.
        /// </summary>
        void WriteInputConditioningOffsetAndScaleScale(EAxis axis, float value);
        float ReadInputConditioningOffsetAndScaleOffset(EAxis axis);
        void WriteInputConditioningOffsetAndScaleOffset(EAxis axis, float value);

        //------------------------> Control Mode Stage Module, PID
        bool ReadControlModeOfPidGainScheduling(EAxis axis);
        /// <summary>
        /// Boolean control settings are read with Read and changed with Switch rather than Write.
        /// </summary>
        void SwitchControlModeOfPidGainScheduling(EAxis axis, bool enabled);
        float ReadControlModeOfPidPGain(EAxis axis);
        void WriteControlModeOfPidPGain(EAxis axis, float pGain);
        float ReadControlModeOfPidIGain(EAxis axis);
        void WriteControlModeOfPidIGain(EAxis axis, float iGain);
        float ReadControlModeOfPidDGain(EAxis axis);
        void WriteControlModeOfPidDGain(EAxis axis, float dGain);
        float ReadControlModeOfPidMinimumOutput(EAxis axis);
        void WriteControlModeOfPidMinimumOutput(EAxis axis, float minimumOutput);
        float ReadControlModeOfPidMaximumOutput(EAxis axis);
        void WriteControlModeOfPidMaximumOutput(EAxis axis, float maximumOutput);
        float ReadControlModeOfPidMinimumIntegral(EAxis axis);
        void WriteControlModeOfPidMinimumIntegral(EAxis axis, float minimumIntegral);
        float ReadControlModeOfPidMaximumIntegral(EAxis axis);
        void WriteControlModeOfPidMaximumIntegral(EAxis axis, float maximumIntegral);
        /// <summary>
        /// The desired set point is read-only in both PID groups and has no writer.
        /// </summary>
        float ReadControlModeOfPidDesiredSetPoint(EAxis axis);
        float ReadControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis);
        void WriteControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP);
        float ReadControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis);
        void WriteControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis, float bP);
        float ReadControlModeOfPidProportionalGainConstantTerm(EAxis axis);
        void WriteControlModeOfPidProportionalGainConstantTerm(EAxis axis, float cP);
        float ReadControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis);
        void WriteControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI);
        float ReadControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis);
        void WriteControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis, float bI);
        float ReadControlModeOfPidIntegralGainConstantTerm(EAxis axis);
        void WriteControlModeOfPidIntegralGainConstantTerm(EAxis axis, float cI);
        float ReadControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis);
        void WriteControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD);
        float ReadControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis);
        void WriteControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis, float bD);
        float ReadControlModeOfPidDerivativeGainConstantTerm(EAxis axis);
        void WriteControlModeOfPidDerivativeGainConstantTerm(EAxis axis, float cD);
        /// <summary>
        /// The scheduling variable is chosen through the GainSchedulingVariable enum with its own
        /// pair, separate from the bool that switches scheduling.
        /// </summary>
        GainSchedulingVariable ReadControlModeOfPidGainSchedulingVariable(EAxis axis);
        void WriteControlModeOfPidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable);
        /// <summary>
        /// The derivative filter's on/off state (bool) and its cut-off frequency (float) are
        /// separate members.
        /// </summary>
        bool ReadControlModeOfPidDerivativeTermFilterEnabled(EAxis axis);
        void SwitchControlModeOfPidDerivativeTermFilter(EAxis axis, bool enabled);
        float ReadControlModeOfPidCutOffFrequency(EAxis axis);
        void WriteControlModeOfPidCutOffFrequency(EAxis axis, float frequency);

        //------------------------> Control Mode Stage Module, Angle-PID
        bool ReadControlModeAnglePidGainScheduling(EAxis axis);
        /// <summary>
        /// This group repeats the PID group's members one for one, with AnglePid in place of OfPid,
        /// so a change to one group's shape needs the same change in the other.
        /// </summary>
        void SwitchControlModeAnglePidGainScheduling(EAxis axis, bool enabled);
        float ReadControlModeAnglePidPGain(EAxis axis);
        void WriteControlModeAnglePidPGain(EAxis axis, float pGain);
        float ReadControlModeAnglePidIGain(EAxis axis);
        void WriteControlModeAnglePidIGain(EAxis axis, float iGain);
        float ReadControlModeAnglePidDGain(EAxis axis);
        void WriteControlModeAnglePidDGain(EAxis axis, float dGain);
        float ReadControlModeAnglePidMinimumOutput(EAxis axis);
        void WriteControlModeAnglePidMinimumOutput(EAxis axis, float minimumOutput);
        float ReadControlModeAnglePidMaximumOutput(EAxis axis);
        void WriteControlModeAnglePidMaximumOutput(EAxis axis, float maximumOutput);
        float ReadControlModeAnglePidMinimumIntegral(EAxis axis);
        void WriteControlModeAnglePidMinimumIntegral(EAxis axis, float minimumIntegral);
        float ReadControlModeAnglePidMaximumIntegral(EAxis axis);
        void WriteControlModeAnglePidMaximumIntegral(EAxis axis, float maximumIntegral);
        /// <summary>
        /// As in the PID group, this set point has no writer.
        /// </summary>
        float ReadControlModeAnglePidDesiredSetPoint(EAxis axis);
        float ReadControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis);
        void WriteControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP);
        float ReadControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis);
        void WriteControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis, float bP);
        float ReadControlModeAnglePidProportionalGainConstantTerm(EAxis axis);
        void WriteControlModeAnglePidProportionalGainConstantTerm(EAxis axis, float cP);
        float ReadControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis);
        void WriteControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI);
        float ReadControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis);
        void WriteControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis, float bI);
        float ReadControlModeAnglePidIntegralGainConstantTerm(EAxis axis);
        void WriteControlModeAnglePidIntegralGainConstantTerm(EAxis axis, float cI);
        float ReadControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis);
        void WriteControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD);
        float ReadControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis);
        void WriteControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis, float bD);
        float ReadControlModeAnglePidDerivativeGainConstantTerm(EAxis axis);
        void WriteControlModeAnglePidDerivativeGainConstantTerm(EAxis axis, float cD);
        GainSchedulingVariable ReadControlModeAnglePidGainSchedulingVariable(EAxis axis);
        void WriteControlModeAnglePidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable);
        bool ReadControlModeAnglePidDerivativeTermFilterEnabled(EAxis axis);
        void SwitchControlModeAnglePidDerivativeTermFilter(EAxis axis, bool enabled);
        float ReadControlModeAnglePidCutOffFrequency(EAxis axis);
        void WriteControlModeAnglePidCutOffFrequency(EAxis axis, float frequency);

        //------------------------> Output Stage Module
        float ReadLinearOutputStageCurrentLimit(EAxis axis);
        /// <summary>
        /// The current limit is a float pair per axis, while the EEPROM maximum currents are ints.
        /// </summary>
        void WriteLinearOutputStageCurrentLimit(EAxis axis, float value);
        /// <summary>
        /// Channel number and actual current are read-only.
        /// </summary>
        int ReadLinearOutputStageChannelNumber(EAxis axis);
        float ReadLinearOutputStageActualCurrent(EAxis axis);
        float ReadLinearOutputStageAverageLimitPeriod(EAxis axis);
        /// <summary>
        /// The average limit period and sum and the cooldown period are float pairs per axis, each
        /// with its own setter.
        /// </summary>
        void WriteLinearOutputStageAverageLimitPeriod(EAxis axis, float value);
        float ReadLinearOutputStageAverageLimitSum(EAxis axis);
        void WriteLinearOutputStageAverageLimitSum(EAxis axis, float value);
        float ReadLinearOutputStageCooldownPeriod(EAxis axis);
        void WriteLinearOutputStageCooldownPeriod(EAxis axis, float value);
    }
}
