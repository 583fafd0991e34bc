/*
 * Presents one connected device as many feature interfaces, all implemented by a single object
 * that forwards each call to one inner device controller. Every facet property returns the object
 * itself, so all facets share that inner controller and whatever connection and device state it
 * holds; this class keeps no state of its own. Where two interfaces declare the same member,
 * explicit implementations send each one to a different inner method, so the reference type used
 * for a call decides which device block it touches. The only work beyond forwarding is copying two
 * returned lists into arrays and wrapping a port number for Connect.
 */
using MrE2ModuleSdk.Dto;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using System.Collections.Generic;

namespace MrE2ModuleSdk.Device
{
    public class MrE2ForMr15Dash30SdkComDeviceController : IMrE2ForMr15Dash30SdkComDeviceController,
        IStatus, IBoardEeprom, IDeviceEeprom, ITemperatureManager, IOpticalFeedbackManager, ILogger,
        IMiscellaneousFeatures, IMemoryManager, ISnapshotManager, IVectorAdapter, ISpi, II2C,
        ISignalFlowManager, IInputStage, IInputConditioningStage, IControlModeStage, IOutputStage,
        IStaticValue, IAnalogInput, ISignalGenerator, IArbitraryVector, IOpticalFeedbackPid, IAnglePid,
        IOffsetAndScale, ILinearOutput
    {
        /// <summary>
        /// The one inner controller that every member delegates to. It is created together with
        /// this object and is readonly, so Connect, Reconnect and Disconnect all reach this same
        /// instance for the object's lifetime. It is built with a null constructor argument; what
        /// that argument means is decided inside the inner controller, not here.
        /// </summary>
        private readonly IMrE2ForMr15Dash30DeviceController _controller = new MrE2ForMr15Dash30DeviceController(null);

        /// <summary>
        /// Each facet property returns this same object typed as one interface, so, for example,
        /// Status and AnglePid share one inner controller. Members implemented explicitly further
        /// down can be reached only through the matching property or a cast to that interface.
        /// </summary>
        public IStatus Status => this;
        public IBoardEeprom BoardEeprom => this;
        public IDeviceEeprom DeviceEeprom => this;
        public ITemperatureManager TemperatureManager => this;
        public IOpticalFeedbackManager OpticalFeedbackManager => this;
        public ILogger Logger => this;
        public IMiscellaneousFeatures MiscellaneousFeatures => this;
        public IMemoryManager MemoryManager => this;
        public ISnapshotManager SnapshotManager => this;
        public IVectorAdapter VectorAdapter => this;
        public ISpi Spi => this;
        public II2C I2C => this;
        public ISignalFlowManager SignalFlowManager => this;
        public IInputStage InputStage => this;
        public IInputConditioningStage InputConditioningStage => this;
        public IControlModeStage ControlModeStage => this;
        public IOutputStage OutputStage => this;
        public IStaticValue StaticValue => this;
        public IAnalogInput AnalogInput => this;
        public ISignalGenerator SignalGenerator => this;
        public IArbitraryVector ArbitraryVector => this;
        public IOpticalFeedbackPid OpticalFeedbackPid => this;
        /// <summary>
        /// IOpticalFeedbackPid and IAnglePid are implemented only explicitly and have the same
        /// member names, so these two properties are how a caller picks which PID block a call such
        /// as WritePGain reaches.
        /// </summary>
        public IAnglePid AnglePid => this;
        public IOffsetAndScale OffsetAndScale => this;
        public ILinearOutput LinearOutput => this;


		/// <summary>
		/// Wraps the port number in a ComPort together with two empty strings for its other
		/// arguments and returns the inner controller's result unchanged. Nothing is caught here,
		/// so anything the inner Connect throws reaches the caller.
		/// </summary>
		public bool Connect(int port)
        {
            return _controller.Connect(new ComPort(port, "", ""));
        }
        /// <summary>
        /// Forwards to the same inner controller Connect used. The field is never replaced, so a
        /// later Connect or Reconnect also goes to that instance.
        /// </summary>
        public void Disconnect()
        {
            _controller.Disconnect();
        }

        /// <summary>
        /// Returns the inner controller's result as is; this wrapper checks neither connection
        /// state nor mode before asking.
        /// </summary>
        public bool GoToDfuMode()
        {
            return _controller.GoToDfuMode();
        }

        /// <summary>
        /// ChangeModeToPro and ChangeModeToSimple are separate forwards and no current mode is
        /// recorded in this class, so the mode can only be learned from the inner controller or the
        /// device.
        /// </summary>
        public bool ChangeModeToPro()
        {
            return _controller.ChangeModeToPro();
        }

        public bool ChangeModeToSimple()
        {
            return _controller.ChangeModeToSimple();
        }

        public bool IsConnected()
        {
            return _controller.IsConnected();
        }

        /// <summary>
        /// Takes no port, so the port it reconnects to is whatever the inner controller kept from
        /// an earlier Connect; this class stores none.
        /// </summary>
        public bool Reconnect()
        {
            return _controller.Reconnect();
        }

        /// <summary>
        /// The electronic and product serial numbers come from separate inner calls and are
        /// returned as strings without change.
        /// </summary>
        public string GetElectronicSerialNumber()
        {
            return _controller.GetElectronicSerialNumber();
        }

        public string GetProductSerialNumber()
        {
            return _controller.GetProductSerialNumber();
        }

        /// <summary>
        /// The public GetBytes reads mirror EEPROM. It serves calls through the class type and
        /// through any implemented interface that declares this signature without an explicit
        /// implementation here, while IBoardEeprom callers get the board version below. Example:
        /// BoardEeprom.GetBytes(0, 16) reaches GetBoardEepromBytes, but GetBytes(0, 16) on the
        /// class reaches GetMirrorEepromBytes.
        /// </summary>
        public byte[] GetBytes(int index, int length)
        {
            return _controller.GetMirrorEepromBytes(index, length);
        }

        /// <summary>
        /// Explicit, so only an IBoardEeprom reference such as the BoardEeprom property reaches
        /// board EEPROM; index and length are passed on without any range check here.
        /// </summary>
        byte[] IBoardEeprom.GetBytes(int index, int length)
        {
            return _controller.GetBoardEepromBytes(index, length);
        }

        /// <summary>
        /// Writes bytes to mirror EEPROM starting at index, the counterpart of the public GetBytes.
        /// The mirror EEPROM lock and unlock calls further down are separate forwards and are not
        /// invoked from here.
        /// </summary>
        public void SetBytes(int index, byte[] bytes)
        {
            _controller.SetMirrorEepromBytes(index, bytes);
        }

        /// <summary>
        /// Board EEPROM counterpart, reachable only through IBoardEeprom. LockWriting and
        /// UnlockWriting below forward to the board EEPROM lock; this method neither calls nor
        /// checks them.
        /// </summary>
        void IBoardEeprom.SetBytes(int index, byte[] bytes)
        {
            _controller.SetBoardEepromBytes(index, bytes);
        }

        public void ResetErrorFlags()
        {
            _controller.ResetErrorFlags();
        }

        /// <summary>
        /// Each firmware identity getter from here on is a separate forward, so assembling a full
        /// version means one inner call per field; nothing is cached or combined in this class.
        /// </summary>
        public int GetBoardFirmwareId()
        {
            return _controller.GetBoardFirmwareId();
        }

        public int GetBoardFirmwareBranch()
        {
            return _controller.GetBoardFirmwareBranch();
        }

        /// <summary>
        /// The firmware type comes back as a single char, unlike the numeric version fields around
        /// it.
        /// </summary>
        public char GetBoardFirmwareType()
        {
            return _controller.GetBoardFirmwareType();
        }

        public int GetBoardFirmwareMajorVersion()
        {
            return _controller.GetBoardFirmwareMajorVersion();
        }

        public int GetBoardFirmwareMinorVersion()
        {
            return _controller.GetBoardFirmwareMinorVersion();
        }

        public int GetBoardFirmwareRevisionVersion()
        {
            return _controller.GetBoardFirmwareRevisionVersion();
        }

        public int GetBoardFirmwareBuildVersion()
        {
            return _controller.GetBoardFirmwareBuildVersion();
        }

        /// <summary>
        /// Proxy and CPU FPGA versions are read by two separate inner calls and returned as ints.
        /// </summary>
        public int GetProxyFpgaVersion()
        {
            return _controller.GetProxyFpgaVersion();
        }

        public int GetCpuFpgaVersion()
        {
            return _controller.GetCpuFpgaVersion();
        }

        public string GetFirmwareSerialNumber()
        {
            return _controller.GetFirmwareSerialNumber();
        }

        /// <summary>
        /// Returns the inner controller's string unchanged; no format or length is enforced here.
        /// </summary>
        public string GetGitHeadSha1()
        {
            return _controller.GetGitHeadSha1();
        }

        /// <summary>
        /// The inner controller's array is passed through without copying here; only the two
        /// list-returning reads further down are converted in this class.
        /// </summary>
        public IDeviceErrorState[] GetDeviceStatus()
        {
            return _controller.GetDeviceStatus();
        }



        /// <summary>
        /// Version, configuration and calibration values from the device EEPROM come back as plain
        /// ints with no conversion applied in this class.
        /// </summary>
        public int GetEepromVersion()
        {
            return _controller.GetEepromVersion();
        }

        public int GetEepromSubVersion()
        {
            return _controller.GetEepromSubVersion();
        }

        public int GetPartConfiguration()
        {
            return _controller.GetPartConfiguration();
        }

        public int GetPartConfigurationVersion()
        {
            return _controller.GetPartConfigurationVersion();
        }

        /// <summary>
        /// The positive and negative current maxima are separate ints, read one call each.
        /// </summary>
        public int GetMaxPositiveCurrent()
        {
            return _controller.GetMaxPositiveCurrent();
        }

        public int GetMaxNegativeCurrent()
        {
            return _controller.GetMaxNegativeCurrent();
        }

        /// <summary>
        /// Offsets and gradients for A and B are separate forwards, so pairing each offset with its
        /// matching gradient is left to the caller.
        /// </summary>
        public int GetTemperatureOffsetA()
        {
            return _controller.GetTemperatureOffsetA();
        }

        public int GetTemperatureGradientA()
        {
            return _controller.GetTemperatureGradientA();
        }

        public int GetTemperatureOffsetB()
        {
            return _controller.GetTemperatureOffsetB();
        }

        public int GetTemperatureGradientB()
        {
            return _controller.GetTemperatureGradientB();
        }



        /// <summary>
        /// Static-value writes go to the input-signal block for the given axis; axis and value are
        /// passed on without checks.
        /// </summary>
        public void WriteCurrent(EAxis axis, float value)
        {
            _controller.WriteInputSignalCurrent(axis, value);
        }

        public void WriteOpticalFeedback(EAxis axis, float value)
        {
            _controller.WriteInputSignalOpticalFeedback(axis, value);
        }

        /// <summary>
        /// Reads the active static input type, a different inner call from ReadActiveInputType
        /// below, which reports the analog input's type.
        /// </summary>
        public EUnitType ReadActiveStaticInputType(EAxis axis)
        {
            return _controller.ReadInputSignalActiveStaticInputType(axis);
        }

        public void WriteAngle(EAxis axis, float value)
        {
            _controller.WriteInputSignalAngle(axis, value);
        }

        /// <summary>
        /// Explicit IArbitraryVector member that writes values into one axis's arbitrary vector
        /// starting at startIndex. The array is passed as is, with no length, null or index check
        /// here.
        /// </summary>
        void IArbitraryVector.WriteVectorValues(EAxis axis, float[] values, int startIndex)
        {
            _controller.WriteArbitraryVectorValues(axis, values, startIndex);
        }

        /// <summary>
        /// The raw ADC value is a short, with no scaling to the unit reported by
        /// ReadActiveInputType.
        /// </summary>
        public short ReadAdcRawValue(EAxis axis)
        {
            return _controller.ReadInputSignalAnalogInputAdcRawValue(axis);
        }

        public EUnitType ReadActiveInputType(EAxis axis)
        {
            return _controller.ReadInputSignalAnalogInputActiveInputType(axis);
        }

        public float ReadCurrent(EAxis axis)
        {
            return _controller.ReadInputSignalCurrent(axis);
        }

        public float ReadAngle(EAxis axis)
        {
            return _controller.ReadInputSignalAngle(axis);
        }

        public float ReadOpticalFeedback(EAxis axis)
        {
            return _controller.ReadInputSignalOpticalFeedback(axis);
        }

        /// <summary>
        /// Signal generator reads for amplitude, frequency, phase delay and shape forward per axis;
        /// ReadSignalGeneratorValues further down fetches them as one DTO instead.
        /// </summary>
        public float ReadAmplitude(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorAmplitude(axis);
        }

        public float ReadFrequency(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorFrequency(axis);
        }

        /// <summary>
        /// Explicit, so ISignalGenerator.ReadOffset reads the signal generator while the public
        /// ReadOffset further down reads the input-conditioning offset. The same split applies to
        /// WriteOffset, ReadCycles, WriteCycles, ReadExternalTrigger and WriteExternalTrigger.
        /// </summary>
        float ISignalGenerator.ReadOffset(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorOffset(axis);
        }

        public float ReadPhaseDelay(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorPhaseDelay(axis);
        }

        public EWaveformShape ReadShape(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorShape(axis);
        }

        /// <summary>
        /// Starts or stops the signal generator for one axis. The arbitrary vector has its own
        /// SwitchArbitraryVector, so the running flags of the two sources are set by separate calls
        /// and neither is cleared here when the other is set.
        /// </summary>
        void ISignalGenerator.SwitchRunning(EAxis axis, bool enable)
        {
            _controller.WriteInputSignalSignalGeneratorRunning(axis, enable);
        }

        /// <summary>
        /// Explicit because ISignalGenerator also declares IsRunning; this one reads the arbitrary
        /// vector's running flag, the other the signal generator's.
        /// </summary>
        bool IArbitraryVector.IsRunning(EAxis axis)
        {
            return _controller.ReadInputSignalArbitraryVectorRunning(axis);
        }

        /// <summary>
        /// Per-field signal generator writes take the axis first, unlike
        /// WriteSignalGeneratorValues, which takes the DTO first.
        /// </summary>
        public void WriteShape(EAxis axis, EWaveformShape shape)
        {
            _controller.WriteInputSignalSignalGeneratorShape(axis, shape);
        }

        public void WriteAmplitude(EAxis axis, float value)
        {
            _controller.WriteInputSignalSignalGeneratorAmplitude(axis, value);
        }

        public void WriteFrequency(EAxis axis, float value)
        {
            _controller.WriteInputSignalSignalGeneratorFrequency(axis, value);
        }

        void ISignalGenerator.WriteOffset(EAxis axis, float offset)
        {
            _controller.WriteInputSignalSignalGeneratorOffset(axis, offset);
        }

        public void WritePhaseDelay(EAxis axis, float phaseDelay)
        {
            _controller.WriteInputSignalSignalGeneratorPhaseDelay(axis, phaseDelay);
        }

        /// <summary>
        /// Explicit: through ISignalGenerator it reads the signal generator's cycle count, while
        /// the public ReadCycles reads the analog input's.
        /// </summary>
        int ISignalGenerator.ReadCycles(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorCycles(axis);
        }

        void ISignalGenerator.WriteCycles(EAxis axis, int cycles)
        {
            _controller.WriteInputSignalSignalGeneratorCycles(axis, cycles);
        }

        /// <summary>
        /// Duty cycle exists only on the signal generator, so its reader and writer are public with
        /// no clash to resolve.
        /// </summary>
        public float ReadDutyCycles(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorDutyCycles(axis);
        }

        public void WriteDutyCycles(EAxis axis, float dutyCycles)
        {
            _controller.WriteInputSignalSignalGeneratorDutyCycles(axis, dutyCycles);
        }

        /// <summary>
        /// Explicit signal generator version of the external trigger flag; the public pair further
        /// down targets the analog input.
        /// </summary>
        bool ISignalGenerator.ReadExternalTrigger(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorExternalTrigger(axis);
        }

        void ISignalGenerator.WriteExternalTrigger(EAxis axis, bool trigger)
        {
            _controller.WriteInputSignalSignalGeneratorExternalTrigger(axis, trigger);
        }

        /// <summary>
        /// Both ISignalGenerator and IArbitraryVector declare WriteUnitType and ReadUnitType, so
        /// both pairs are explicit and each goes to its own inner unit call.
        /// </summary>
        void ISignalGenerator.WriteUnitType(EAxis axis, EUnitType unit)
        {
            _controller.WriteInputSignalSignalGeneratorUnit(axis, unit);
        }

        /// <summary>
        /// Copies the inner list element by element into a new array of the same length, so the
        /// caller gets a float[] that can be changed without touching the list the inner controller
        /// returned. An empty list gives an empty array; a null list would throw at list.Count.
        /// </summary>
        float[] IArbitraryVector.ReadVectorValues(EAxis axis)
        {
            IList<float> list = _controller.ReadArbitraryVectorValues(axis);
            var ret = new float[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                ret[i] = list[i];
            }
            return ret;
        }

        /// <summary>
        /// Reads the signal generator's unit; the arbitrary vector's unit is read by the
        /// IArbitraryVector version further down.
        /// </summary>
        EUnitType ISignalGenerator.ReadUnitType(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorUnit(axis);
        }

        /// <summary>
        /// The public WriteOffset writes the input-conditioning offset, not the signal generator's;
        /// through an ISignalGenerator reference the explicit version above is used instead.
        /// </summary>
        public void WriteOffset(EAxis axis, float offset)
        {
            _controller.WriteInputConditioningOffsetAndScaleOffset(axis, offset);
        }

        /// <summary>
        /// Scale is written separately from offset, so a full offset-and-scale change takes two
        /// calls.
        /// </summary>
        public void WriteScale(EAxis axis, float scale)
        {
            _controller.WriteInputConditioningOffsetAndScaleScale(axis, scale);
        }

        /// <summary>
        /// Public ReadOffset reads the input-conditioning offset, matching the public WriteOffset
        /// above.
        /// </summary>
        public float ReadOffset(EAxis axis)
        {
            return _controller.ReadInputConditioningOffsetAndScaleOffset(axis);
        }

        public float ReadScale(EAxis axis)
        {
            return _controller.ReadInputConditioningOffsetAndScaleScale(axis);
        }

        /// <summary>
        /// Two ChangeActiveSystem overloads differ by parameter order: this one takes the axis
        /// first and selects the input-stage system, the other takes the control-mode system first.
        /// Example: ChangeActiveSystem(axis, inputSystem) reaches ChangeActiveInputStageSystem.
        /// </summary>
        public void ChangeActiveSystem(EAxis axis, EmrE2InputStageSystems inputStageSystem)
        {
            _controller.ChangeActiveInputStageSystem(axis, inputStageSystem);
        }

        /// <summary>
        /// Public ReadActiveSystem reads the input-stage system. The control-mode version cannot be
        /// an overload because both take only an axis and C# cannot overload on return type, so it
        /// is implemented explicitly for IControlModeStage.
        /// </summary>
        public EmrE2InputStageSystems ReadActiveSystem(EAxis axis)
        {
            return _controller.ReadActiveInputStageSystem(axis);
        }

        EMrE2ControlModeSystems IControlModeStage.ReadActiveSystem(EAxis axis)
        {
            return _controller.ReadActiveControlModeStageSystem(axis);
        }

        /// <summary>
        /// Control-mode counterpart; the system comes first and the axis second, which is what
        /// separates it from the input-stage overload.
        /// </summary>
        public void ChangeActiveSystem(EMrE2ControlModeSystems mrE2ControlModeSystem, EAxis axis)
        {
            _controller.ChangeActiveControlModeStageSystem(mrE2ControlModeSystem, axis);
        }

        /// <summary>
        /// Writes a whole SignalGeneratorValuesDto for one axis in a single forward; the DTO comes
        /// before the axis here.
        /// </summary>
        public void WriteSignalGeneratorValues(SignalGeneratorValuesDto axisValues, EAxis axis)
        {
            _controller.WriteInputSignalSignalGenerator(axisValues, axis);
        }

        /// <summary>
        /// Returns the DTO from the inner controller as is; it is not built or checked in this
        /// class.
        /// </summary>
        public SignalGeneratorValuesDto ReadSignalGeneratorValues(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGenerator(axis);
        }

        /// <summary>
        /// Sets the arbitrary vector's running flag for one axis; the signal generator uses
        /// SwitchRunning instead.
        /// </summary>
        void IArbitraryVector.SwitchArbitraryVector(EAxis axis, bool running)
        {
            _controller.WriteInputSignalArbitraryVectorRunning(axis, running);
        }

        /// <summary>
        /// Sample rate is read and written per axis; the minimum and maximum readers below are not
        /// consulted, so WriteSampleRate values pass on unchecked.
        /// </summary>
        public float ReadSampleRate(EAxis axis)
        {
            return _controller.ReadInputSignalArbitraryVectorSampleRate(axis);
        }

        public void WriteSampleRate(EAxis axis, float value)
        {
            _controller.WriteInputSignalArbitraryVectorSampleRate(axis, value);
        }

        public float ReadMinimumSamplingRate(EAxis axis)
        {
            return _controller.ReadInputSignalArbitraryVectorMinimumSamplingRate(axis);
        }

        public float ReadMaximumSamplingRate(EAxis axis)
        {
            return _controller.ReadInputSignalArbitraryVectorMaximumSamplingRate(axis);
        }

        /// <summary>
        /// Public ReadCycles and WriteCycles act on the analog input; the signal generator versions
        /// are the explicit ones above.
        /// </summary>
        public int ReadCycles(EAxis axis)
        {
            return _controller.ReadInputSignalAnalogInputCycles(axis);
        }

        public void WriteCycles(EAxis axis, int cycles)
        {
            _controller.WriteInputSignalAnalogInputCycles(axis, cycles);
        }

        /// <summary>
        /// Public external trigger pair for the analog input; the explicit ISignalGenerator pair
        /// targets the signal generator.
        /// </summary>
        public bool ReadExternalTrigger(EAxis axis)
        {
            return _controller.ReadInputSignalAnalogInputExternalTrigger(axis);
        }

        public void WriteExternalTrigger(EAxis axis, bool trigger)
        {
            _controller.WriteInputSignalAnalogInputExternalTrigger(axis, trigger);
        }

        /// <summary>
        /// Explicit signal generator running flag, the counterpart of IArbitraryVector.IsRunning
        /// above.
        /// </summary>
        bool ISignalGenerator.IsRunning(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorRunning(axis);
        }

        /// <summary>
        /// Arbitrary vector unit, explicit because ISignalGenerator declares the same members.
        /// </summary>
        void IArbitraryVector.WriteUnitType(EAxis axis, EUnitType unit)
        {
            _controller.WriteInputSignalArbitraryVectorUnit(axis, unit);
        }

        EUnitType IArbitraryVector.ReadUnitType(EAxis axis)
        {
            return _controller.ReadInputSignalArbitraryVectorUnit(axis);
        }

        /// <summary>
        /// Forwards with no arguments; what gets persisted is decided by the inner controller.
        /// </summary>
        public void SaveMemoryPersistence()
        {
            _controller.SaveMemoryPersistence();
        }

        /// <summary>
        /// Linear output stage values are per axis; the current limit is a float and is passed on
        /// without a range check.
        /// </summary>
        public float ReadCurrentLimit(EAxis axis)
        {
            return _controller.ReadLinearOutputStageCurrentLimit(axis);
        }

        public void WriteCurrentLimit(EAxis axis, float value)
        {
            _controller.WriteLinearOutputStageCurrentLimit(axis, value);
        }

        /// <summary>
        /// Reads the output channel number for an axis; there is no writer for it in this class.
        /// </summary>
        public int ReadChannelNumber(EAxis axis)
        {
            return _controller.ReadLinearOutputStageChannelNumber(axis);
        }

        public float ReadActualCurrent(EAxis axis)
        {
            return _controller.ReadLinearOutputStageActualCurrent(axis);
        }

        /// <summary>
        /// Board temperature threshold and reading go to the inner controller's electronic
        /// temperature calls, while the device ones go to its device temperature calls. Thresholds
        /// are ints passed on unchanged.
        /// </summary>
        public void WriteBoardTemperatureThreshold(int temperatureThreshold)
        {
            _controller.WriteTemperatureElectronicThreshold(temperatureThreshold);
        }

        public int ReadBoardTemperatureThreshold()
        {
            return _controller.ReadTemperatureElectronicThreshold();
        }

        public void WriteDeviceTemperatureThreshold(int temperatureThreshold)
        {
            _controller.WriteTemperatureDeviceThreshold(temperatureThreshold);
        }

        public int ReadDeviceTemperatureThreshold()
        {
            return _controller.ReadTemperatureDeviceThreshold();
        }

        /// <summary>
        /// Current temperatures are read as ints with no conversion here, from the same electronic
        /// and device sources the thresholds above use.
        /// </summary>
        public int ReadBoardTemperature()
        {
            return _controller.ReadTemperatureElectronic();
        }

        public int ReadDeviceTemperature()
        {
            return _controller.ReadTemperatureDevice();
        }

        /// <summary>
        /// The snapshot number is passed on unchecked; ReadNumberOfAvailableSnapshots reports the
        /// count but is not consulted here.
        /// </summary>
        public void LoadSnapshot(int snapshotNumber)
        {
            _controller.LoadSnapshot(snapshotNumber);
        }

        /// <summary>
        /// Saves into the numbered snapshot through one forward; whether an existing snapshot is
        /// overwritten is up to the inner controller.
        /// </summary>
        public void SaveSnapshot(int snapshotNumber)
        {
            _controller.SaveSnapshot(snapshotNumber);
        }

        public int ReadNumberOfAvailableSnapshots()
        {
            return _controller.ReadNumberOfAvailableSnapshots();
        }


        /// <summary>
        /// Every IOpticalFeedbackPid member is explicit and forwards to a ControlModeOfPid call for
        /// the same axis. IAnglePid has identical member names but forwards to ControlModeAnglePid
        /// calls, so the interface reference decides whose parameters change.
        /// </summary>
        bool IOpticalFeedbackPid.IsGainScheduling(EAxis axis)
        {
            return _controller.ReadControlModeOfPidGainScheduling(axis);
        }

        void IOpticalFeedbackPid.SwitchGainScheduling(EAxis axis, bool enabled)
        {
            _controller.SwitchControlModeOfPidGainScheduling(axis, enabled);
        }

        float IOpticalFeedbackPid.ReadPGain(EAxis axis)
        {
            return _controller.ReadControlModeOfPidPGain(axis);
        }

        void IOpticalFeedbackPid.WritePGain(EAxis axis, float pGain)
        {
            _controller.WriteControlModeOfPidPGain(axis, pGain);
        }

        float IOpticalFeedbackPid.ReadIGain(EAxis axis)
        {
            return _controller.ReadControlModeOfPidIGain(axis);
        }

        void IOpticalFeedbackPid.WriteIGain(EAxis axis, float iGain)
        {
            _controller.WriteControlModeOfPidIGain(axis, iGain);
        }

        float IOpticalFeedbackPid.ReadDGain(EAxis axis)
        {
            return _controller.ReadControlModeOfPidDGain(axis);
        }

        void IOpticalFeedbackPid.WriteDGain(EAxis axis, float dGain)
        {
            _controller.WriteControlModeOfPidDGain(axis, dGain);
        }

        /// <summary>
        /// Output limits are written as separate minimum and maximum values; this class does not
        /// check that the minimum stays below the maximum.
        /// </summary>
        float IOpticalFeedbackPid.ReadMinimumOutput(EAxis axis)
        {
            return _controller.ReadControlModeOfPidMinimumOutput(axis);
        }

        void IOpticalFeedbackPid.WriteMinimumOutput(EAxis axis, float minimumOutput)
        {
            _controller.WriteControlModeOfPidMinimumOutput(axis, minimumOutput);
        }

        float IOpticalFeedbackPid.ReadMaximumOutput(EAxis axis)
        {
            return _controller.ReadControlModeOfPidMaximumOutput(axis);
        }

        void IOpticalFeedbackPid.WriteMaximumOutput(EAxis axis, float maximumOutput)
        {
            _controller.WriteControlModeOfPidMaximumOutput(axis, maximumOutput);
        }

        /// <summary>
        /// Integral limits are separate from output limits and are likewise passed on without
        /// ordering checks.
        /// </summary>
        float IOpticalFeedbackPid.ReadMinimumIntegral(EAxis axis)
        {
            return _controller.ReadControlModeOfPidMinimumIntegral(axis);
        }

        void IOpticalFeedbackPid.WriteMinimumIntegral(EAxis axis, float minimumIntegral)
        {
            _controller.WriteControlModeOfPidMinimumIntegral(axis, minimumIntegral);
        }

        float IOpticalFeedbackPid.ReadMaximumIntegral(EAxis axis)
        {
            return _controller.ReadControlModeOfPidMaximumIntegral(axis);
        }

        void IOpticalFeedbackPid.WriteMaximumIntegral(EAxis axis, float maximumIntegral)
        {
            _controller.WriteControlModeOfPidMaximumIntegral(axis, maximumIntegral);
        }

        /// <summary>
        /// The desired set point is only read here; this interface has no writer for it.
        /// </summary>
        float IOpticalFeedbackPid.ReadDesiredSetPoint(EAxis axis)
        {
            return _controller.ReadControlModeOfPidDesiredSetPoint(axis);
        }

        float IOpticalFeedbackPid.ReadProportionalGainQuadraticTermMultiplier(EAxis axis)
        {
            return _controller.ReadControlModeOfPidProportionalGainQuadraticTermMultiplier(axis);
        }

        void IOpticalFeedbackPid.WriteProportionalGainQuadraticTermMultiplier(EAxis axis, float aP)
        {
            _controller.WriteControlModeOfPidProportionalGainQuadraticTermMultiplier(axis, aP);
        }

        float IOpticalFeedbackPid.ReadProportionalGainLinearTermMultiplier(EAxis axis)
        {
            return _controller.ReadControlModeOfPidProportionalGainLinearTermMultiplier(axis);
        }

        void IOpticalFeedbackPid.WriteProportionalGainLinearTermMultiplier(EAxis axis, float bP)
        {
            _controller.WriteControlModeOfPidProportionalGainLinearTermMultiplier(axis, bP);
        }

        /// <summary>
        /// The constant term for P forwards like the other coefficients; there is no combined
        /// setter.
        /// </summary>
        float IOpticalFeedbackPid.ReadProportionalGainConstantTerm(EAxis axis)
        {
            return _controller.ReadControlModeOfPidProportionalGainConstantTerm(axis);
        }

        void IOpticalFeedbackPid.WriteProportionalGainConstantTerm(EAxis axis, float cP)
        {
            _controller.WriteControlModeOfPidProportionalGainConstantTerm(axis, cP);
        }

        float IOpticalFeedbackPid.ReadIntegralGainQuadraticTermMultiplier(EAxis axis)
        {
            return _controller.ReadControlModeOfPidIntegralGainQuadraticTermMultiplier(axis);
        }

        void IOpticalFeedbackPid.WriteIntegralGainQuadraticTermMultiplier(EAxis axis, float aI)
        {
            _controller.WriteControlModeOfPidIntegralGainQuadraticTermMultiplier(axis, aI);
        }

        float IOpticalFeedbackPid.ReadIntegralGainLinearTermMultiplier(EAxis axis)
        {
            return _controller.ReadControlModeOfPidIntegralGainLinearTermMultiplier(axis);
        }

        void IOpticalFeedbackPid.WriteIntegralGainLinearTermMultiplier(EAxis axis, float bI)
        {
            _controller.WriteControlModeOfPidIntegralGainLinearTermMultiplier(axis, bI);
        }

        float IOpticalFeedbackPid.ReadIntegralGainConstantTerm(EAxis axis)
        {
            return _controller.ReadControlModeOfPidIntegralGainConstantTerm(axis);
        }

        void IOpticalFeedbackPid.WriteIntegralGainConstantTerm(EAxis axis, float cI)
        {
            _controller.WriteControlModeOfPidIntegralGainConstantTerm(axis, cI);
        }

        float IOpticalFeedbackPid.ReadDerivativeGainQuadraticTermMultiplier(EAxis axis)
        {
            return _controller.ReadControlModeOfPidDerivativeGainQuadraticTermMultiplier(axis);
        }

        void IOpticalFeedbackPid.WriteDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD)
        {
            _controller.WriteControlModeOfPidDerivativeGainQuadraticTermMultiplier(axis, aD);
        }

        float IOpticalFeedbackPid.ReadDerivativeGainLinearTermMultiplier(EAxis axis)
        {
            return _controller.ReadControlModeOfPidDerivativeGainLinearTermMultiplier(axis);
        }

        void IOpticalFeedbackPid.WriteDerivativeGainLinearTermMultiplier(EAxis axis, float bD)
        {
            _controller.WriteControlModeOfPidDerivativeGainLinearTermMultiplier(axis, bD);
        }

        float IOpticalFeedbackPid.ReadDerivativeGainConstantTerm(EAxis axis)
        {
            return _controller.ReadControlModeOfPidDerivativeGainConstantTerm(axis);
        }

        void IOpticalFeedbackPid.WriteDerivativeGainConstantTerm(EAxis axis, float cD)
        {
            _controller.WriteControlModeOfPidDerivativeGainConstantTerm(axis, cD);
        }

        /// <summary>
        /// Reads which GainSchedulingVariable drives scheduling for this axis; the value type is
        /// passed through unchanged.
        /// </summary>
        GainSchedulingVariable IOpticalFeedbackPid.ReadGainSchedulingVariable(EAxis axis)
        {
            return _controller.ReadControlModeOfPidGainSchedulingVariable(axis);
        }

        void IOpticalFeedbackPid.WriteGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable)
        {
            _controller.WriteControlModeOfPidGainSchedulingVariable(axis, variable);
        }

        /// <summary>
        /// The derivative filter's enabled flag and its cutoff frequency are separate settings;
        /// switching the filter does not write a cutoff.
        /// </summary>
        bool IOpticalFeedbackPid.ReadDerivativeTermFilterEnabled(EAxis axis)
        {
            return _controller.ReadControlModeOfPidDerivativeTermFilterEnabled(axis);
        }

        void IOpticalFeedbackPid.SwitchDerivativeTermFilter(EAxis axis, bool enabled)
        {
            _controller.SwitchControlModeOfPidDerivativeTermFilter(axis, enabled);
        }

        /// <summary>
        /// Cutoff frequency is read and written as a float with no range check here.
        /// </summary>
        float IOpticalFeedbackPid.ReadCutOffFrequency(EAxis axis)
        {
            return _controller.ReadControlModeOfPidCutOffFrequency(axis);
        }

        void IOpticalFeedbackPid.WriteCutOffFrequency(EAxis axis, float frequency)
        {
            _controller.WriteControlModeOfPidCutOffFrequency(axis, frequency);
        }


        /// <summary>
        /// Angle PID counterpart of the optical feedback PID group: same members, each explicit,
        /// forwarding to the ControlModeAnglePid calls for the same axis.
        /// </summary>
        bool IAnglePid.IsGainScheduling(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidGainScheduling(axis);
        }

        void IAnglePid.SwitchGainScheduling(EAxis axis, bool enabled)
        {
            _controller.SwitchControlModeAnglePidGainScheduling(axis, enabled);
        }

        float IAnglePid.ReadPGain(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidPGain(axis);
        }

        void IAnglePid.WritePGain(EAxis axis, float pGain)
        {
            _controller.WriteControlModeAnglePidPGain(axis, pGain);
        }

        float IAnglePid.ReadIGain(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidIGain(axis);
        }

        void IAnglePid.WriteIGain(EAxis axis, float iGain)
        {
            _controller.WriteControlModeAnglePidIGain(axis, iGain);
        }

        float IAnglePid.ReadDGain(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidDGain(axis);
        }

        void IAnglePid.WriteDGain(EAxis axis, float dGain)
        {
            _controller.WriteControlModeAnglePidDGain(axis, dGain);
        }

        /// <summary>
        /// Output limits for the angle PID are separate minimum and maximum writes with no ordering
        /// check.
        /// </summary>
        float IAnglePid.ReadMinimumOutput(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidMinimumOutput(axis);
        }

        void IAnglePid.WriteMinimumOutput(EAxis axis, float minimumOutput)
        {
            _controller.WriteControlModeAnglePidMinimumOutput(axis, minimumOutput);
        }

        float IAnglePid.ReadMaximumOutput(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidMaximumOutput(axis);
        }

        void IAnglePid.WriteMaximumOutput(EAxis axis, float maximumOutput)
        {
            _controller.WriteControlModeAnglePidMaximumOutput(axis, maximumOutput);
        }

        /// <summary>
        /// Integral limits for the angle PID forward one value per call.
        /// </summary>
        float IAnglePid.ReadMinimumIntegral(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidMinimumIntegral(axis);
        }

        void IAnglePid.WriteMinimumIntegral(EAxis axis, float minimumIntegral)
        {
            _controller.WriteControlModeAnglePidMinimumIntegral(axis, minimumIntegral);
        }

        float IAnglePid.ReadMaximumIntegral(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidMaximumIntegral(axis);
        }

        void IAnglePid.WriteMaximumIntegral(EAxis axis, float maximumIntegral)
        {
            _controller.WriteControlModeAnglePidMaximumIntegral(axis, maximumIntegral);
        }

        /// <summary>
        /// The angle PID set point is read only; no writer exists in this interface.
        /// </summary>
        float IAnglePid.ReadDesiredSetPoint(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidDesiredSetPoint(axis);
        }

        /// <summary>
        /// Three coefficients per gain, read and written one call each, mirroring the optical
        /// feedback group.
        /// </summary>
        float IAnglePid.ReadProportionalGainQuadraticTermMultiplier(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidProportionalGainQuadraticTermMultiplier(axis);
        }

        void IAnglePid.WriteProportionalGainQuadraticTermMultiplier(EAxis axis, float aP)
        {
            _controller.WriteControlModeAnglePidProportionalGainQuadraticTermMultiplier(axis, aP);
        }

        float IAnglePid.ReadProportionalGainLinearTermMultiplier(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidProportionalGainLinearTermMultiplier(axis);
        }

        void IAnglePid.WriteProportionalGainLinearTermMultiplier(EAxis axis, float bP)
        {
            _controller.WriteControlModeAnglePidProportionalGainLinearTermMultiplier(axis, bP);
        }

        float IAnglePid.ReadProportionalGainConstantTerm(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidProportionalGainConstantTerm(axis);
        }

        void IAnglePid.WriteProportionalGainConstantTerm(EAxis axis, float cP)
        {
            _controller.WriteControlModeAnglePidProportionalGainConstantTerm(axis, cP);
        }

        float IAnglePid.ReadIntegralGainQuadraticTermMultiplier(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidIntegralGainQuadraticTermMultiplier(axis);
        }

        void IAnglePid.WriteIntegralGainQuadraticTermMultiplier(EAxis axis, float aI)
        {
            _controller.WriteControlModeAnglePidIntegralGainQuadraticTermMultiplier(axis, aI);
        }

        float IAnglePid.ReadIntegralGainLinearTermMultiplier(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidIntegralGainLinearTermMultiplier(axis);
        }

        void IAnglePid.WriteIntegralGainLinearTermMultiplier(EAxis axis, float bI)
        {
            _controller.WriteControlModeAnglePidIntegralGainLinearTermMultiplier(axis, bI);
        }

        float IAnglePid.ReadIntegralGainConstantTerm(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidIntegralGainConstantTerm(axis);
        }

        void IAnglePid.WriteIntegralGainConstantTerm(EAxis axis, float cI)
        {
            _controller.WriteControlModeAnglePidIntegralGainConstantTerm(axis, cI);
        }

        float IAnglePid.ReadDerivativeGainQuadraticTermMultiplier(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidDerivativeGainQuadraticTermMultiplier(axis);
        }

        void IAnglePid.WriteDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD)
        {
            _controller.WriteControlModeAnglePidDerivativeGainQuadraticTermMultiplier(axis, aD);
        }

        float IAnglePid.ReadDerivativeGainLinearTermMultiplier(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidDerivativeGainLinearTermMultiplier(axis);
        }

        void IAnglePid.WriteDerivativeGainLinearTermMultiplier(EAxis axis, float bD)
        {
            _controller.WriteControlModeAnglePidDerivativeGainLinearTermMultiplier(axis, bD);
        }

        float IAnglePid.ReadDerivativeGainConstantTerm(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidDerivativeGainConstantTerm(axis);
        }

        void IAnglePid.WriteDerivativeGainConstantTerm(EAxis axis, float cD)
        {
            _controller.WriteControlModeAnglePidDerivativeGainConstantTerm(axis, cD);
        }

        /// <summary>
        /// The angle PID's scheduling variable is stored separately from the optical feedback
        /// PID's.
        /// </summary>
        GainSchedulingVariable IAnglePid.ReadGainSchedulingVariable(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidGainSchedulingVariable(axis);
        }

        void IAnglePid.WriteGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable)
        {
            _controller.WriteControlModeAnglePidGainSchedulingVariable(axis, variable);
        }

        /// <summary>
        /// Angle PID derivative filter flag; the cutoff frequency below is a separate setting.
        /// </summary>
        bool IAnglePid.ReadDerivativeTermFilterEnabled(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidDerivativeTermFilterEnabled(axis);
        }

        void IAnglePid.SwitchDerivativeTermFilter(EAxis axis, bool enabled)
        {
            _controller.SwitchControlModeAnglePidDerivativeTermFilter(axis, enabled);
        }

        /// <summary>
        /// The angle PID cutoff frequency is passed on as a float without checks.
        /// </summary>
        float IAnglePid.ReadCutOffFrequency(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidCutOffFrequency(axis);
        }

        void IAnglePid.WriteCutOffFrequency(EAxis axis, float frequency)
        {
            _controller.WriteControlModeAnglePidCutOffFrequency(axis, frequency);
        }

        /// <summary>
        /// Lock and unlock for mirror EEPROM writing; SetBytes does not call these itself.
        /// </summary>
        public void LockMirrorEepromWriting()
        {
            _controller.LockMirrorEepromWriting();
        }

        public void UnlockMirrorEepromWriting()
        {
            _controller.UnlockMirrorEepromWriting();
        }

        /// <summary>
        /// LockWriting and UnlockWriting act on the board EEPROM, while the mirror EEPROM has the
        /// differently named pair above.
        /// </summary>
        public void LockWriting()
        {
            _controller.LockBoardEepromWriting();
        }

        public void UnlockWriting()
        {
            _controller.UnlockBoardEepromWriting();
        }

        /// <summary>
        /// The startup snapshot number is read and written as an int; it is not checked against the
        /// available snapshot count.
        /// </summary>
        public int ReadStartupSnapshotNumber()
        {
            return _controller.ReadStartupSnapshotNumber();
        }

        public void WriteStartupSnapshotNumber(int snapshotNumber)
        {
            _controller.WriteStartupSnapshotNumber(snapshotNumber);
        }

        /// <summary>
        /// The three error reads come from the snapshot manager's error fields, not from
        /// GetDeviceStatus.
        /// </summary>
        public int ReadErrorSystemId()
        {
            return _controller.ReadSnapshotManagerErrorSystemId();
        }

        public int ReadErrorRegisterId()
        {
            return _controller.ReadSnapshotManagerErrorRegisterId();
        }

        public int ReadErrorValue()
        {
            return _controller.ReadSnapshotManagerErrorValue();
        }

        /// <summary>
        /// Forwards with no arguments; which mirror EEPROM contents are reparsed is decided by the
        /// inner controller.
        /// </summary>
        public void ReparseMirrorEeprom()
        {
            _controller.ReparseMirrorEeprom();
        }

        /// <summary>
        /// Average limit period and sum are separate per-axis floats; writing one does not change
        /// the other here.
        /// </summary>
        public float ReadAverageLimitPeriod(EAxis axis)
        {
            return _controller.ReadLinearOutputStageAverageLimitPeriod(axis);
        }

        public void WriteAverageLimitPeriod(EAxis axis, float value)
        {
            _controller.WriteLinearOutputStageAverageLimitPeriod(axis, value);
        }

        public float ReadAverageLimitSum(EAxis axis)
        {
            return _controller.ReadLinearOutputStageAverageLimitSum(axis);
        }

        public void WriteAverageLimitSum(EAxis axis, float value)
        {
            _controller.WriteLinearOutputStageAverageLimitSum(axis, value);
        }

        /// <summary>
        /// Cooldown period is read and written per axis like the average limit settings.
        /// </summary>
        public float ReadCooldownPeriod(EAxis axis)
        {
            return _controller.ReadLinearOutputStageCooldownPeriod(axis);
        }

        public void WriteCooldownPeriod(EAxis axis, float value)
        {
            _controller.WriteLinearOutputStageCooldownPeriod(axis, value);
        }

        /// <summary>
        /// Actual outputs come from the optical feedback manager per axis, separately for optical
        /// feedback and angle.
        /// </summary>
        public float ReadActualOutputOpticalFeedback(EAxis axis)
        {
            return _controller.ReadOfManagerActualOutputOpticalFeedback(axis);
        }

        public float ReadActualOutputAngle(EAxis axis)
        {
            return _controller.ReadOfManagerActualOutputAngle(axis);
        }

        /// <summary>
        /// Stability criterion parameters A and B exist for position and velocity; all four are
        /// read only and take no axis.
        /// </summary>
        public float ReadStabilityCriterionPositionParameterA()
        {
            return _controller.ReadOfManagerStabilityCriterionPositionParameterA();
        }

        public float ReadStabilityCriterionPositionParameterB()
        {
            return _controller.ReadOfManagerStabilityCriterionPositionParameterB();
        }

        public float ReadStabilityCriterionVelocityParameterA()
        {
            return _controller.ReadOfManagerStabilityCriterionVelocityParameterA();
        }

        public float ReadStabilityCriterionVelocityParameterB()
        {
            return _controller.ReadOfManagerStabilityCriterionVelocityParameterB();
        }

        /// <summary>
        /// Four raw photodiode reads, indexed 0 to 3 by name, each a separate forward without an
        /// axis argument.
        /// </summary>
        public float ReadRawPhotoDiodePd0()
        {
            return _controller.ReadOfManagerRawPhotoDiodePd0();
        }

        public float ReadRawPhotoDiodePd1()
        {
            return _controller.ReadOfManagerRawPhotoDiodePd1();
        }

        public float ReadRawPhotoDiodePd2()
        {
            return _controller.ReadOfManagerRawPhotoDiodePd2();
        }

        public float ReadRawPhotoDiodePd3()
        {
            return _controller.ReadOfManagerRawPhotoDiodePd3();
        }

        /// <summary>
        /// Filtered photodiode reads for the same four indices, through separate inner calls from
        /// the raw ones.
        /// </summary>
        public float ReadFilteredPhotoDiodePd0()
        {
            return _controller.ReadOfManagerFilteredPhotoDiodePd0();
        }

        public float ReadFilteredPhotoDiodePd1()
        {
            return _controller.ReadOfManagerFilteredPhotoDiodePd1();
        }

        public float ReadFilteredPhotoDiodePd2()
        {
            return _controller.ReadOfManagerFilteredPhotoDiodePd2();
        }

        public float ReadFilteredPhotoDiodePd3()
        {
            return _controller.ReadOfManagerFilteredPhotoDiodePd3();
        }

        /// <summary>
        /// ReadLoggedRegisterAddress returns an int but WriteLoggedRegisterAddress takes a ushort,
        /// so this class can write only addresses from 0 to 65535; registerNumber is not range
        /// checked.
        /// </summary>
        public int ReadLoggedRegisterAddress(int registerNumber)
        {
            return _controller.ReadLoggedRegisterAddress(registerNumber);
        }

        public void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress)
        {
            _controller.WriteLoggedRegisterAddress(registerNumber, registerAddress);
        }

        /// <summary>
        /// Starting and stopping the logger are separate forwards; IsLoggerRunning reads the state
        /// rather than tracking it here.
        /// </summary>
        public void StartLogger()
        {
            _controller.StartLogger();
        }

        public void StopLogger()
        {
            _controller.StopLogger();
        }

        public bool IsLoggerRunning()
        {
            return _controller.IsLoggerRunning();
        }

        /// <summary>
        /// The logger sampling rate is not checked against the minimum and maximum frequencies read
        /// below.
        /// </summary>
        public float ReadLoggerSamplingRate()
        {
            return _controller.ReadLoggerSamplingRate();
        }

        public void WriteLoggerSamplingRate(float samplingRate)
        {
            _controller.WriteLoggerSamplingRate(samplingRate);
        }

        public float ReadLoggerMinimumSamplingFrequency()
        {
            return _controller.ReadLoggerMinimumSamplingFrequency();
        }

        public float ReadLoggerMaximumSamplingFrequency()
        {
            return _controller.ReadLoggerMaximumSamplingFrequency();
        }


        /// <summary>
        /// With only registerNumber given, the defaults request indices 0 to 5000. The returned
        /// array has as many elements as the inner list, which need not equal endIndex minus
        /// startIndex. Example: ReadLoggerRegisterLog(1) calls the inner method with (1, 0, 5000).
        /// </summary>
        public int[] ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int endIndex = 5000)
        {
            IList<int> list = _controller.ReadLoggerRegisterLog(registerNumber, startIndex, endIndex);
            // Copies into a new int array of the list's length, so an empty list gives an empty
            // array and the caller never holds the inner list.
            var ret = new int[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                ret[i] = list[i];
            }
            return ret;
        }

        /// <summary>
        /// LED intensity is a float passed on without range checks.
        /// </summary>
        public float ReadMirrorLedIntensity()
        {
            return _controller.ReadMiscellaneousFeaturesMirrorLedIntensity();
        }

        public void WriteMirrorLedIntensity(float ledIntensity)
        {
            _controller.WriteMiscellaneousFeaturesMirrorLedIntensity(ledIntensity);
        }

        /// <summary>
        /// Clock and status LED switches each take one flag and forward it unchanged.
        /// </summary>
        public void SwitchProxyFpgaClock(bool enabled)
        {
            _controller.MiscellaneousFeaturesSwitchProxyFpgaClock(enabled);
        }

        public void SwitchCpuBoardStatusLed(bool enabled)
        {
            _controller.MiscellaneousFeaturesSwitchCpuBoardStatusLed(enabled);
        }

        /// <summary>
        /// The dump calls return nothing here; what they produce is handled inside the inner
        /// controller.
        /// </summary>
        public void DumpFpgaMappedMemory()
        {
            _controller.MiscellaneousFeaturesDumpFpgaMappedMemory();
        }

        public void DumpDeviceEepromMappedMemory()
        {
            _controller.MiscellaneousFeaturesDumpDeviceEepromMappedMemory();
        }

        /// <summary>
        /// Despite its verb-less name this reads the FPGA status register and returns it as an int.
        /// </summary>
        public int FpgaStatusRegister()
        {
            return _controller.ReadMiscellaneousFeaturesFpgaStatusRegister();
        }

        public void DumpBoardEepromMappedMemory()
        {
            _controller.MiscellaneousFeaturesDumpBoardEepromMappedMemory();
        }

        public void SwitchProxyBoardStatusLed(bool enabled)
        {
            _controller.MiscellaneousFeaturesSwitchProxyBoardStatusLed(enabled);
        }

        /// <summary>
        /// Forwards a firmware reset; this class does not disconnect or reconnect afterwards.
        /// </summary>
        public void ResetFirmware()
        {
            _controller.MiscellaneousFeaturesResetFirmware();
        }

        /// <summary>
        /// Device and board EEPROM dump sizes are read and written as ints, separately from the
        /// dump calls themselves.
        /// </summary>
        public int ReadDeviceEepromDumpSize()
        {
            return _controller.ReadMiscellaneousFeaturesDeviceEepromDumpSize();
        }

        public void WriteDeviceEepromDumpSize(int eepromDumpSize)
        {
            _controller.WriteMiscellaneousFeaturesDeviceEepromDumpSize(eepromDumpSize);
        }

        public int ReadBoardEepromDumpSize()
        {
            return _controller.ReadMiscellaneousFeaturesBoardEepromDumpSize();
        }

        public void WriteBoardEepromDumpSize(int eepromDumpSize)
        {
            _controller.WriteMiscellaneousFeaturesBoardEepromDumpSize(eepromDumpSize);
        }

        /// <summary>
        /// Vector data goes in and out as byte arrays, passed without copying or length checks
        /// here.
        /// </summary>
        public byte[] ReadVectorData()
        {
            return _controller.ReadVectorAdapterVectorData();
        }

        public void WriteVectorData(byte[] vectorData)
        {
            _controller.WriteVectorAdapterVectorData(vectorData);
        }

        public int ReadVectorAddress()
        {
            return _controller.ReadVectorAdapterVectorAddress();
        }

        /// <summary>
        /// Forwards to WriteVectorAddress, while the read side uses ReadVectorAdapterVectorAddress.
        /// </summary>
        public void WriteVectorAddress(int vectorAddress)
        {
            _controller.WriteVectorAddress(vectorAddress);
        }

        /// <summary>
        /// Vector index and data size are unsigned ints, so negative values cannot be passed
        /// through these methods.
        /// </summary>
        public uint ReadVectorIndex()
        {
            return _controller.ReadVectorAdapterVectorIndex();
        }

        public void WriteVectorIndex(uint vectorIndex)
        {
            _controller.WriteVectorAdapterVectorIndex(vectorIndex);
        }

        public uint ReadDataSize()
        {
            return _controller.ReadVectorAdapterDataSize();
        }

        public void WriteDataSize(uint dataSize)
        {
            _controller.WriteVectorAdapterDataSize(dataSize);
        }

        /// <summary>
        /// WriteVector and ReadVector take no arguments, so they act on whatever vector settings
        /// the inner controller holds; this class neither passes nor checks them.
        /// </summary>
        public void WriteVector()
        {
            _controller.VectorAdapterWriteVector();
        }

        public void ReadVector()
        {
            _controller.VectorAdapterReadVector();
        }

        /// <summary>
        /// Reads the vector adapter's error flag, separate from the snapshot manager and device
        /// status errors.
        /// </summary>
        public int ReadErrorFlag()
        {
            return _controller.ReadVectorAdapterErrorFlag();
        }

        /// <summary>
        /// SPI read pointers 0 and 1 each have their own address reader and writer, passed as ints
        /// without checks.
        /// </summary>
        public int ReadSpiReadPointer0Address()
        {
            return _controller.ReadSpiReadPointer0Address();
        }

        public void WriteSpiReadPointer0Address(int address)
        {
            _controller.WriteSpiReadPointer0Address(address);
        }

        public int ReadSpiReadPointer1Address()
        {
            return _controller.ReadSpiReadPointer1Address();
        }

        public void WriteSpiReadPointer1Address(int address)
        {
            _controller.WriteSpiReadPointer1Address(address);
        }

        /// <summary>
        /// The system tick is read as a uint from the inner SPI system tick call.
        /// </summary>
        public uint ReadSystemTick()
        {
            return _controller.ReadSpiSystemTick();
        }

        /// <summary>
        /// I2C read pointers follow the same pattern as the SPI ones, one address pair per pointer.
        /// </summary>
        public int ReadI2CReadPointer0Address()
        {
            return _controller.ReadI2CReadPointer0Address();
        }

        public void WriteI2CReadPointer0Address(int address)
        {
            _controller.WriteI2CReadPointer0Address(address);
        }

        public int ReadI2CReadPointer1Address()
        {
            return _controller.ReadI2CReadPointer1Address();
        }

        public void WriteI2CReadPointer1Address(int address)
        {
            _controller.WriteI2CReadPointer1Address(address);
        }

        /// <summary>
        /// The method names match the inner controller's names one to one; responses 0 and 1 are
        /// read by separate calls as uints.
        /// </summary>
        public uint ReaI2CErrorResponse0()
        {
            return _controller.ReaI2CErrorResponse0();
        }

        public uint ReaI2CErrorResponse1()
        {
            return _controller.ReaI2CErrorResponse1();
        }
    }
}
