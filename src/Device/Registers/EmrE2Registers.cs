using System.ComponentModel;

namespace MrE2ModuleSdk.Device.Registers
{
    /// <summary>
    /// Enumeration listing all amounts of available MR-E-2 registers.
    /// </summary>
    public enum EmrE2Registers
    {
        #region Board Memory Registers

        /// <summary>
        /// Locks the board eeprom.
        /// </summary>
        [Description("float")]
        BoardEepromLock = 0x2000,

        #endregion Board Memory Registers

        #region Monitoring Module Registers

        /// <summary>
        ///  The part configuration to read/write the part configuration from/to the EEPROM
        /// </summary>
        [Description("int")]
        PartConfiguration = 0x2102,

        /// <summary>
        /// The part configuration version
        /// </summary>
        [Description("int")]
        PartConfigurationVersion = 0x2103,

        /// <summary>
        /// The maximum positive current limit of the part configuration
        /// </summary>
        [Description("int")]
        MaxPositiveCurrent = 0x2104,

        /// <summary>
        /// The maximum negative current limit of the part configuration
        /// </summary>
        [Description("int")]
        MaxNegativeCurrent = 0x2105,

        /// <summary>
        /// The temperature offset a of the part configuration
        /// </summary>
        [Description("int")]
        TemperatureOffsetA = 0x2106,

        /// <summary>
        /// The temperature gradient a of the part configuration
        /// </summary>
        [Description("int")]
        TemperatureGradientA = 0x2107,

        /// <summary>
        /// The temperature offset b of the part configuration
        /// </summary>
        [Description("int")]
        TemperatureOffsetB = 0x2108,

        /// <summary>
        /// The temperature gradient b of the part configuration
        /// </summary>
        [Description("int")]
        TemperatureGradientB = 0x2109,

        /// <summary>
        /// Locks the mirror eeprom.
        /// </summary>
        [Description("float")]
        MirrorEepromLock = 0x210A,

        /// <summary>
        /// The re-parse register to update the eeprom settings
        /// </summary>
        [Description("int")]
        ReparseEeprom = 0x210B,

        /// <summary>
        /// The temperature of the device
        /// </summary>
        [Description("int")]
        DeviceTemperature = 0x2200,

        /// <summary>
        /// The temperature of the proxy
        /// </summary>
        [Description("int")]
        ProxyTemperature = 0x2201,

        /// <summary>
        /// The temperature threshold of the device
        /// </summary>
        [Description("int")]
        DeviceTemperatureThreshold = 0x2202,

        /// <summary>
        /// The temperature threshold of the proxy
        /// </summary>
        [Description("int")]
        ProxyTemperatureThreshold = 0x2203,

        #endregion Monitoring Module Registers

        #region Modul Output Angle

        /// <summary>
        /// The output optical feedback of the X axis in rad (optical beam direction)
        /// </summary>
        [Description("float")]
        OutputOpticalFeedbackX = 0x2300,

        /// <summary>
        /// The output optical feedback of the Y axis in rad (optical beam direction)
        /// </summary>
        [Description("float")]
        OutputOpticalFeedbackY = 0x2301,

        /// <summary>
        /// The output angle of the X axis in rad (mechanical mirror direction)
        /// </summary>
        [Description("float")]
        OutputAngleX = 0x2302,

        /// <summary>
        /// The output angle of the Y axis in rad (mechanical mirror direction)
        /// </summary>
        [Description("float")]
        OutputAngleY = 0x2303,

        /// <summary>
        /// The stability criterion position parameter of the x axis
        /// </summary>
        [Description("float")]
        StabilityCriterionPositionParameterA = 0x2304,

        /// <summary>
        /// The stability criterion position parameter of the y axis
        /// </summary>
        [Description("float")]
        StabilityCriterionPositionParameterB = 0x2305,

        /// <summary>
        /// The stability criterion velocity parameter of the x axis
        /// </summary>
        [Description("float")]
        StabilityCriterionVelocityParameterA = 0x2306,

        /// <summary>
        /// The stability criterion velocity parameter of the y axis
        /// </summary>
        [Description("float")]
        StabilityCriterionVelocityParameterB = 0x2307,

        /// <summary>
        /// The raw photo diode values of the used photo diodes depend on mirror type
        /// </summary>
        [Description("float")]
        RawPhotoDiodePd0 = 0x2308,

        /// <summary>
        /// The raw photo diode values of the used photo diodes depend on mirror type
        /// </summary>
        [Description("float")]
        RawPhotoDiodePd1 = 0x2309,

        /// <summary>
        /// The raw photo diode values of the used photo diodes depend on mirror type
        /// </summary>
        [Description("float")]
        RawPhotoDiodePd2 = 0x230A,

        /// <summary>
        /// The raw photo diode values of the used photo diodes depend on mirror type
        /// </summary>
        [Description("float")]
        RawPhotoDiodePd3 = 0x230B,

        /// <summary>
        /// The filtered photo diode values depend on mirror type
        /// </summary>
        [Description("float")]
        FilteredPhotoDiodePd0 = 0x230C,

        /// <summary>
        /// The filtered photo diode values depend on mirror type
        /// </summary>
        [Description("float")]
        FilteredPhotoDiodePd1 = 0x230D,

        /// <summary>
        /// The filtered photo diode values depend on mirror type
        /// </summary>
        [Description("float")]
        FilteredPhotoDiodePd2 = 0x230E,

        /// <summary>
        /// The filtered photo diode values depend on mirror type
        /// </summary>
        [Description("float")]
        FilteredPhotoDiodePd3 = 0x230F,

        #endregion Modul Output Angle

        #region Module Logger

        /// <summary>
        /// The logged register address.
        /// </summary>
        [Description("int")]
        LoggedRegisterAddress0 = 0x2400,

        /// <summary>
        /// The logged register address.
        /// </summary>
        [Description("int")]
        LoggedRegisterAddress1 = 0x2401,

        /// <summary>
        /// The logged register address.
        /// </summary>
        [Description("int")]
        LoggedRegisterAddress2 = 0x2402,

        /// <summary>
        /// The logged register address.
        /// </summary>
        [Description("int")]
        LoggedRegisterAddress3 = 0x2403,

        /// <summary>
        /// The logged register address.
        /// </summary>
        [Description("int")]
        LoggedRegisterAddress4 = 0x2404,

        /// <summary>
        /// The logged register address.
        /// </summary>
        [Description("int")]
        LoggedRegisterAddress5 = 0x2405,

        /// <summary>
        /// Setting this register to a non-zero value will activate the logger.
        /// </summary>
        [Description("int")]
        LoggerRun = 0x2410,

        /// <summary>
        /// The logger sampling rate.
        /// </summary>
        [Description("float")]
        LoggerSamplingRate = 0x2411,

        /// <summary>
        /// The logger sampling rate minimum value.
        /// </summary>
        [Description("int")]
        LoggerMinimumSamplingRate = 0x2412,

        /// <summary>
        /// The logger sampling rate maximum value.
        /// </summary>
        [Description("int")]
        LoggerMaximumSamplingRate = 0x2413,

        /// <summary>
        /// Log value 0.
        /// </summary>
        [Description("int")]
        RegisterLog0 = 0x2414,

        /// <summary>
        /// Log value 1.
        /// </summary>
        [Description("int")]
        RegisterLog1 = 0x2415,

        /// <summary>
        /// Log value 2.
        /// </summary>
        [Description("int")]
        RegisterLog2 = 0x2416,

        /// <summary>
        /// Log value 3.
        /// </summary>
        [Description("int")]
        RegisterLog3 = 0x2417,

        /// <summary>
        /// Log value 4.
        /// </summary>
        [Description("int")]
        RegisterLog4 = 0x2418,

        /// <summary>
        /// Log value 5.
        /// </summary>
        [Description("int")]
        RegisterLog5 = 0x2419,

        #endregion Module Logger

        #region Module Test And Development

        /// <summary>
        /// The mirror100TestLedCurrentDacSetting
        /// </summary>
        [Description("float")]
        MirrorLedCurrentDacSetting = 0x2500,

        /// <summary>
        /// The DisableProxyFpgaClock
        /// </summary>
        [Description("int")]
        DisableProxyFpgaClock = 0x2501,

        /// <summary>
        /// The EnableProxyFpgaClock
        /// </summary>
        [Description("int")]
        EnableProxyFpgaClock = 0x2502,

        /// <summary>
        /// The EnableCpuBoardStatusLed
        /// </summary>
        [Description("int")]
        EnableCpuBoardStatusLed = 0x2503,

        /// <summary>
        /// The DisableCpuBoardStatusLed
        /// </summary>
        [Description("int")]
        DisableCpuBoardStatusLed = 0x2504,

        /// <summary>
        /// The DumpFpgaMappedMemory
        /// </summary>
        [Description("int")]
        DumpFpgaMappedMemory = 0x2505,

        /// <summary>
        /// The DumpDeviceEepromMappedMemory
        /// </summary>
        [Description("int")]
        DumpDeviceEepromMappedMemory = 0x2506,

        /// <summary>
        /// The GetFpgaStatusRegister
        /// </summary>
        [Description("int")]
        GetFpgaStatusRegister = 0x2507,

        /// <summary>
        /// The DumpBoardEepromMappedMemory
        /// </summary>
        [Description("int")]
        DumpBoardEepromMappedMemory = 0x2508,

        /// <summary>
        /// The EnableProxyBoardStatusLed
        /// </summary>
        [Description("int")]
        EnableProxyBoardStatusLed = 0x2509,

        /// <summary>
        /// The DisableProxyBoardStatusLed
        /// </summary>
        [Description("int")]
        DisableProxyBoardStatusLed = 0x250A,

        /// <summary>
        /// The ResetFirmware
        /// </summary>
        [Description("int")]
        ResetFirmware = 0x250B,

        /// <summary>
        /// The EepromDumpSize
        /// </summary>
        [Description("int")]
        DeviceEepromDumpSize = 0x250C,

        /// <summary>
        /// The EepromDumpSize
        /// </summary>
        [Description("int")]
        BoardEepromDumpSize = 0x250D,

        #endregion Module Test And Development

        #region VPU Module Registers

        /// <summary>
        /// VPU Nonvolatile (Persistent) Data Save Command Register.  When written with the 32-bit integer
        /// value 5, updates persistent storage for vector patterns.
        /// </summary>
        [Description("int")]
        VpuPersistenceSave = 0x2600,

        /// <summary>
        /// The Vpu Vector Pattern Memory Registers to read/write the patterns
        /// </summary>
        [Description("int[]")]
        VectorPatternMemory = 0x2600,

        #endregion VPU Module Registers

        #region Snapshot Module Registers

        /// <summary>
        ///  Gets the amount of the available snapshots
        /// </summary>
        [Description("int")]
        SnapshotCapacity = 0x2700,

        /// <summary>
        /// Gets or sets the snapshot number which gets loaded at startup.
        /// </summary>
        [Description("int")]
        DefaultSnapshot = 0x2701,

        /// <summary>
        /// Gets the error system identifier.
        /// </summary>
        [Description("int")]
        SnapshotErrorSystem = 0x2702,

        /// <summary>
        /// Gets the error register identifier.
        /// </summary>
        [Description("int")]
        SnapshotErrorRegister = 0x2703,

        /// <summary>
        /// Gets the error.
        /// </summary>
        [Description("int")]
        SnapshotErrorValue = 0x2704,

        #endregion Snapshot Module Registers

        #region Module Vector Adapter

        /// <summary>
        /// The vector data
        /// </summary>
        [Description("int")]
        VectorAdapterVectorData = 0x2800,

        /// <summary>
        /// The vector address
        /// </summary>
        [Description("int")]
        VectorAdapterVectorAddress = 0x2801,

        /// <summary>
        /// The vector index
        /// </summary>
        [Description("int")]
        VectorAdapterVectorIndex = 0x2802,

        /// <summary>
        /// The vector data size
        /// </summary>
        [Description("int")]
        VectorAdapterVectorDataSize = 0x2803,

        /// <summary>
        /// The VectorAdapterVectorWrite
        /// </summary>
        [Description("int")]
        VectorAdapterVectorWrite = 0x2804,

        /// <summary>
        /// The VectorAdapterVectorRead
        /// </summary>
        [Description("int")]
        VectorAdapterVectorRead = 0x2805,

        /// <summary>
        /// The VectorAdapterErrorFlag
        /// </summary>
        [Description("int")]
        VectorAdapterErrorFlag = 0x2806,

        #endregion Module Vector Adapter

        #region SPI Registers

        /// <summary>
        ///  A First In First Out (FIFO) buffer register used to pipeline command input to the SPI module's
        ///  SPI output.  This register has address 0x00.  Each principle module (input stage, module, and output stage)
        ///  provide this address as a base offset to provide their own unique addresses as a coordinating mechanism
        ///  to coordinate and time the processing cycles within each module.  This feature attempts to take advantage
        ///  of the Altera Cyclone III's employment of a Harvard computer architecture.  
        /// </summary>
        [Description("int")]
        SpiReadPointer0 = 0x3000,

        /// <summary>
        /// Output buffer address (for the output from the first-in-first-out buffer register used to
        /// pipeline commands to continue to process in the SPI.
        /// </summary>
        [Description("int")]
        SpiReadPointer1 = 0x3001,

        /// <summary>
        /// A register to read the board's system tick, which is the count duration in seconds since 
        /// any given device's system clock began to run.
        /// </summary>
        [Description("int")]
        SpiSystemTick = 0x3002,

        #endregion SPI Registers

        #region I2C Registers

        /// <summary>
        ///  A First In First Out (FIFO) buffer register used to pipeline command input to the I2C module's
        ///  I2C output.  This register has address 0x00.  Each principle module (input stage, module, and output stage)
        ///  provide this address as a base offset to provide their own unique addresses as a coordinating mechanism
        ///  to coordinate and time the processing cycles within each module.  This feature attempts to take advantage
        ///  of the Altera Cyclone III's employment of a Harvard computer architecture.  
        /// </summary>
        [Description("int")]
        I2CReadPointer0 = 0x3100,

        /// <summary>
        /// Output buffer address (for the output from the first-in-first-out buffer register used to
        /// pipeline commands to continue to process in the I2C.
        /// </summary>
        [Description("int")]
        I2CReadPointer1 = 0x3101,

        /// <summary>
        /// I2C write error response register 0.
        /// </summary>
        [Description("int")]
        I2CWriteErrorResponse0 = 0x3102,

        /// <summary>
        /// I2C write error response register 1.
        /// </summary>
        [Description("int")]
        I2CWriteErrorResponse1 = 0x3103,

        #endregion I2C Registers

        #region Stage System Selection

        /// <summary>
        /// The selected input stage system of the X axis
        /// </summary>
        [Description("int")]
        InputStageSystemX = 0x4000,

        /// <summary>
        /// The selected control mode stage system of the X axis
        /// </summary>
        [Description("int")]
        ControlModeStageSystemX = 0x4002,

        /// <summary>
        /// The selected input stage system of the Y axis
        /// </summary>
        [Description("int")]
        InputStageSystemY = 0x4005,

        /// <summary>
        /// The selected control mode stage system of the Y axis
        /// </summary>
        [Description("int")]
        ControlModeStageSystemY = 0x4007,

        #endregion Stage System Selection

        #region Input Stage Static Input

        /// <summary>
        /// The static current of the X axis
        /// </summary>
        [Description("float")]
        InputStageStaticInputCurrentX = 0x5000,

        /// <summary>
        /// The static optical feedback of the X axis
        /// </summary>
        [Description("float")]
        InputStageStaticInputOfX = 0x5001,

        /// <summary>
        /// The static angle of the X axis
        /// </summary>
        [Description("float")]
        InputStageStaticInputAngleX = 0x5002,

        /// <summary>
        /// The active static input type of the X axis
        /// </summary>
        [Description("int")]
        InputStageStaticInputActiveStaticInputTypeX = 0x5003,

        /// <summary>
        /// The static current of the Y axis
        /// </summary>
        [Description("float")]
        InputStageStaticInputCurrentY = 0x5100,

        /// <summary>
        /// The static optical feedback of the Y axis
        /// </summary>
        [Description("float")]
        InputStageStaticInputOfY = 0x5101,

        /// <summary>
        /// The static angle of the Y axis
        /// </summary>
        [Description("float")]
        InputStageStaticInputAngleY = 0x5102,

        /// <summary>
        /// The active static input type of the Y axis
        /// </summary>
        [Description("int")]
        InputStageStaticInputActiveStaticInputTypeY = 0x5103,

        #endregion Input Stage Static Input

        #region Input Stage Analog Input

        /// <summary>
        /// The raw ADC value of the X axis
        /// </summary>
        [Description("int")]
        InputStageAnalogInputAdcRawValueX = 0x5800,

        /// <summary>
        /// The active analog input type of the X axis
        /// </summary>
        [Description("int")]
        InputStageAnalogInputActiveInputTypeX = 0x5801,

        /// <summary>
        /// The raw ADC value of the Y axis
        /// </summary>
        [Description("int")]
        InputStageAnalogInputAdcRawValueY = 0x5900,

        /// <summary>
        /// The active analog input type of the Y axis
        /// </summary>
        [Description("int")]
        InputStageAnalogInputActiveInputTypeY = 0x5901,

        #endregion Input Stage Analog Input

        #region Input Stage Signal Generator

        /// <summary>
        /// The signal generator unit of the X axis
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorWaveformUnitX = 0x6000,

        /// <summary>
        /// The signal generator run state of the X axis
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorWaveformRunX = 0x6001,

        /// <summary>
        /// The signal generator shape of the X axis
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorShapeX = 0x6002,

        /// <summary>
        /// The signal generator frequency of the X axis
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorFrequencyX = 0x6003,

        /// <summary>
        /// The signal generator amplitude of the X axis
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorAmplitudeX = 0x6004,

        /// <summary>
        /// The signal generator offset of the X axis
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorOffsetX = 0x6005,

        /// <summary>
        /// The signal generator phase delay of the X axis
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorPhaseDelayX = 0x6006,

        /// <summary>
        /// The signal generator cycles of the X axis
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorCyclesX = 0x6007,

        /// <summary>
        /// The signal generator duty cycle of the X axis
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorDutyCycleX = 0x6008,

        /// <summary>
        /// The signal generator external trigger of the X axis
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorExternalTriggerX = 0x6009,

        /// <summary>
        /// The signal generator unit of the Y axis
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorWaveformUnitY = 0x6100,

        /// <summary>
        /// The signal generator run state of the Y axis
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorWaveformRunY = 0x6101,

        /// <summary>
        /// The signal generator shape of the Y axis
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorShapeY = 0x6102,

        /// <summary>
        /// The signal generator frequency of the Y axis
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorFrequencyY = 0x6103,

        /// <summary>
        /// The signal generator amplitude of the Y axis
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorAmplitudeY = 0x6104,

        /// <summary>
        /// The signal generator offset of the Y axis
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorOffsetY = 0x6105,

        /// <summary>
        /// The signal generator phase delay of the Y axis
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorPhaseDelayY = 0x6106,

        /// <summary>
        /// The signal generator cycles of the Y axis
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorCyclesY = 0x6107,

        /// <summary>
        /// The signal generator duty cycle of the Y axis
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorDutyCycleY = 0x6108,

        /// <summary>
        /// The signal generator external trigger of the Y axis
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorExternalTriggerY = 0x6109,

        #endregion Input Stage Signal Generator

        #region Input Stage Vector Pattern

        /// <summary>
        /// The vector pattern unit type of the X axis
        /// </summary>
        [Description("int")]
        InputStageVectorPatternUnitTypeX = 0x6800,

        /// <summary>
        /// The vector pattern run state of the X axis
        /// </summary>
        [Description("int")]
        InputStageVectorPatternRunX = 0x6801,

        /// <summary>
        /// The vector pattern start index of the X axis
        /// </summary>
        [Description("int")]
        InputStageVectorPatternStartIndexX = 0x6802,

        /// <summary>
        /// The vector pattern end index of the X axis
        /// </summary>
        [Description("int")]
        InputStageVectorPatternEndIndexX = 0x6803,

        /// <summary>
        /// The vector pattern sample rate of the X axis
        /// </summary>
        [Description("float")]
        InputStageVectorPatternSampleRateX = 0x6804,

        /// <summary>
        /// The vector pattern minimum sampling rate of the X axis
        /// </summary>
        [Description("float")]
        InputStageVectorPatternMinimumSamplingRateX = 0x6805,

        /// <summary>
        /// The vector pattern maximum sampling rate of the X axis
        /// </summary>
        [Description("float")]
        InputStageVectorPatternMaximumSamplingRateX = 0x6806,

        /// <summary>
        /// The vector pattern cycles of the X axis
        /// </summary>
        [Description("int")]
        InputStageVectorPatternCyclesX = 0x6807,

        /// <summary>
        /// The vector pattern external trigger of the X axis
        /// </summary>
        [Description("int")]
        InputStageVectorPatternExternalTriggerX = 0x6808,

        /// <summary>
        /// The vector pattern unit type of the Y axis
        /// </summary>
        [Description("int")]
        InputStageVectorPatternUnitTypeY = 0x6900,

        /// <summary>
        /// The vector pattern run state of the Y axis
        /// </summary>
        [Description("int")]
        InputStageVectorPatternRunY = 0x6901,

        /// <summary>
        /// The vector pattern start index of the Y axis
        /// </summary>
        [Description("int")]
        InputStageVectorPatternStartIndexY = 0x6902,

        /// <summary>
        /// The vector pattern end index of the Y axis
        /// </summary>
        [Description("int")]
        InputStageVectorPatternEndIndexY = 0x6903,

        /// <summary>
        /// The vector pattern sample rate of the Y axis
        /// </summary>
        [Description("float")]
        InputStageVectorPatternSampleRateY = 0x6904,

        /// <summary>
        /// The vector pattern minimum sampling rate of the Y axis
        /// </summary>
        [Description("float")]
        InputStageVectorPatternMinimumSamplingRateY = 0x6905,

        /// <summary>
        /// The vector pattern maximum sampling rate of the Y axis
        /// </summary>
        [Description("float")]
        InputStageVectorPatternMaximumSamplingRateY = 0x6906,

        /// <summary>
        /// The vector pattern cycles of the Y axis
        /// </summary>
        [Description("int")]
        InputStageVectorPatternCyclesY = 0x6907,

        /// <summary>
        /// The vector pattern external trigger of the Y axis
        /// </summary>
        [Description("int")]
        InputStageVectorPatternExternalTriggerY = 0x6908,

        #endregion Input Stage Vector Pattern

        #region Input Conditioning Offset And Scale

        /// <summary>
        /// The input conditioning gain of the X axis
        /// </summary>
        [Description("float")]
        InputConditioningOffsetAndScaleGainX = 0x9800,

        /// <summary>
        /// The input conditioning offset of the X axis
        /// </summary>
        [Description("float")]
        InputConditioningOffsetAndScaleOffsetX = 0x9801,

        /// <summary>
        /// The input conditioning gain of the Y axis
        /// </summary>
        [Description("float")]
        InputConditioningOffsetAndScaleGainY = 0x9900,

        /// <summary>
        /// The input conditioning offset of the Y axis
        /// </summary>
        [Description("float")]
        InputConditioningOffsetAndScaleOffsetY = 0x9901,

        #endregion Input Conditioning Offset And Scale

        #region Control Mode Stage OF PID

        /// <summary>
        /// Enables the gain scheduling of the OF PID of the X axis
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidEnableGainSchedulingX = 0xB800,

        /// <summary>
        /// The P gain of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidPGainX = 0xB801,

        /// <summary>
        /// The I gain of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidIGainX = 0xB802,

        /// <summary>
        /// The D gain of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidDGainX = 0xB803,

        /// <summary>
        /// The minimum output of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidMinimumOutputX = 0xB804,

        /// <summary>
        /// The maximum output of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidMaximumOutputX = 0xB805,

        /// <summary>
        /// The minimum integral of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidMinimumIntegralX = 0xB806,

        /// <summary>
        /// The maximum integral of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidMaximumIntegralX = 0xB807,

        /// <summary>
        /// The desired set point of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidDesiredSetPointX = 0xB808,

        /// <summary>
        /// The gain scheduling parameter Ap of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidApX = 0xB809,

        /// <summary>
        /// The gain scheduling parameter Bp of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBpX = 0xB80A,

        /// <summary>
        /// The gain scheduling parameter Cp of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCpX = 0xB80B,

        /// <summary>
        /// The gain scheduling parameter Ai of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidAiX = 0xB80C,

        /// <summary>
        /// The gain scheduling parameter Bi of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBiX = 0xB80D,

        /// <summary>
        /// The gain scheduling parameter Ci of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCiX = 0xB80E,

        /// <summary>
        /// The gain scheduling parameter Ad of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidAdX = 0xB80F,

        /// <summary>
        /// The gain scheduling parameter Bd of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBdX = 0xB810,

        /// <summary>
        /// The gain scheduling parameter Cd of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCdX = 0xB811,

        /// <summary>
        /// The gain scheduling variable of the OF PID of the X axis
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidGainSchedulingVariableX = 0xB812,

        /// <summary>
        /// Enables the derivative term filter of the OF PID of the X axis
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidEnableDerivativeTermFilterX = 0xB813,

        /// <summary>
        /// The cut off frequency of the OF PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCutOffFrequencyX = 0xB814,

        /// <summary>
        /// Enables the gain scheduling of the OF PID of the Y axis
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidEnableGainSchedulingY = 0xB900,

        /// <summary>
        /// The P gain of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidPGainY = 0xB901,

        /// <summary>
        /// The I gain of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidIGainY = 0xB902,

        /// <summary>
        /// The D gain of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidDGainY = 0xB903,

        /// <summary>
        /// The minimum output of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidMinimumOutputY = 0xB904,

        /// <summary>
        /// The maximum output of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidMaximumOutputY = 0xB905,

        /// <summary>
        /// The minimum integral of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidMinimumIntegralY = 0xB906,

        /// <summary>
        /// The maximum integral of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidMaximumIntegralY = 0xB907,

        /// <summary>
        /// The desired set point of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidDesiredSetPointY = 0xB908,

        /// <summary>
        /// The gain scheduling parameter Ap of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidApY = 0xB909,

        /// <summary>
        /// The gain scheduling parameter Bp of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBpY = 0xB90A,

        /// <summary>
        /// The gain scheduling parameter Cp of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCpY = 0xB90B,

        /// <summary>
        /// The gain scheduling parameter Ai of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidAiY = 0xB90C,

        /// <summary>
        /// The gain scheduling parameter Bi of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBiY = 0xB90D,

        /// <summary>
        /// The gain scheduling parameter Ci of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCiY = 0xB90E,

        /// <summary>
        /// The gain scheduling parameter Ad of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidAdY = 0xB90F,

        /// <summary>
        /// The gain scheduling parameter Bd of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBdY = 0xB910,

        /// <summary>
        /// The gain scheduling parameter Cd of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCdY = 0xB911,

        /// <summary>
        /// The gain scheduling variable of the OF PID of the Y axis
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidGainSchedulingVariableY = 0xB912,

        /// <summary>
        /// Enables the derivative term filter of the OF PID of the Y axis
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidEnableDerivativeTermFilterY = 0xB913,

        /// <summary>
        /// The cut off frequency of the OF PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCutOffFrequencyY = 0xB914,

        #endregion Control Mode Stage OF PID

        #region Control Mode Stage Angle PID

        /// <summary>
        /// Enables the gain scheduling of the angle PID of the X axis
        /// </summary>
        [Description("int")]
        ControlModeStageAnglePidEnableGainSchedulingX = 0xC000,

        /// <summary>
        /// The P gain of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidPGainX = 0xC001,

        /// <summary>
        /// The I gain of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidIGainX = 0xC002,

        /// <summary>
        /// The D gain of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidDGainX = 0xC003,

        /// <summary>
        /// The minimum output of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidMinimumOutputX = 0xC004,

        /// <summary>
        /// The maximum output of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidMaximumOutputX = 0xC005,

        /// <summary>
        /// The minimum integral of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidMinimumIntegralX = 0xC006,

        /// <summary>
        /// The maximum integral of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidMaximumIntegralX = 0xC007,

        /// <summary>
        /// The desired set point of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidDesiredSetPointX = 0xC008,

        /// <summary>
        /// The gain scheduling parameter Ap of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidApX = 0xC009,

        /// <summary>
        /// The gain scheduling parameter Bp of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidBpX = 0xC00A,

        /// <summary>
        /// The gain scheduling parameter Cp of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidCpX = 0xC00B,

        /// <summary>
        /// The gain scheduling parameter Ai of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidAiX = 0xC00C,

        /// <summary>
        /// The gain scheduling parameter Bi of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidBiX = 0xC00D,

        /// <summary>
        /// The gain scheduling parameter Ci of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidCiX = 0xC00E,

        /// <summary>
        /// The gain scheduling parameter Ad of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidAdX = 0xC00F,

        /// <summary>
        /// The gain scheduling parameter Bd of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidBdX = 0xC010,

        /// <summary>
        /// The gain scheduling parameter Cd of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidCdX = 0xC011,

        /// <summary>
        /// The gain scheduling variable of the angle PID of the X axis
        /// </summary>
        [Description("int")]
        ControlModeStageAnglePidGainSchedulingVariableX = 0xC012,

        /// <summary>
        /// Enables the derivative term filter of the angle PID of the X axis
        /// </summary>
        [Description("int")]
        ControlModeStageAnglePidEnableDerivativeTermFilterX = 0xC013,

        /// <summary>
        /// The cut off frequency of the angle PID of the X axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidCutOffFrequencyX = 0xC014,

        /// <summary>
        /// Enables the gain scheduling of the angle PID of the Y axis
        /// </summary>
        [Description("int")]
        ControlModeStageAnglePidEnableGainSchedulingY = 0xC100,

        /// <summary>
        /// The P gain of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidPGainY = 0xC101,

        /// <summary>
        /// The I gain of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidIGainY = 0xC102,

        /// <summary>
        /// The D gain of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidDGainY = 0xC103,

        /// <summary>
        /// The minimum output of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidMinimumOutputY = 0xC104,

        /// <summary>
        /// The maximum output of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidMaximumOutputY = 0xC105,

        /// <summary>
        /// The minimum integral of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidMinimumIntegralY = 0xC106,

        /// <summary>
        /// The maximum integral of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidMaximumIntegralY = 0xC107,

        /// <summary>
        /// The desired set point of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidDesiredSetPointY = 0xC108,

        /// <summary>
        /// The gain scheduling parameter Ap of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidApY = 0xC109,

        /// <summary>
        /// The gain scheduling parameter Bp of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidBpY = 0xC10A,

        /// <summary>
        /// The gain scheduling parameter Cp of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidCpY = 0xC10B,

        /// <summary>
        /// The gain scheduling parameter Ai of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidAiY = 0xC10C,

        /// <summary>
        /// The gain scheduling parameter Bi of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidBiY = 0xC10D,

        /// <summary>
        /// The gain scheduling parameter Ci of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidCiY = 0xC10E,

        /// <summary>
        /// The gain scheduling parameter Ad of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidAdY = 0xC10F,

        /// <summary>
        /// The gain scheduling parameter Bd of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidBdY = 0xC110,

        /// <summary>
        /// The gain scheduling parameter Cd of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidCdY = 0xC111,

        /// <summary>
        /// The gain scheduling variable of the angle PID of the Y axis
        /// </summary>
        [Description("int")]
        ControlModeStageAnglePidGainSchedulingVariableY = 0xC112,

        /// <summary>
        /// Enables the derivative term filter of the angle PID of the Y axis
        /// </summary>
        [Description("int")]
        ControlModeStageAnglePidEnableDerivativeTermFilterY = 0xC113,

        /// <summary>
        /// The cut off frequency of the angle PID of the Y axis
        /// </summary>
        [Description("float")]
        ControlModeStageAnglePidCutOffFrequencyY = 0xC114,

        #endregion Control Mode Stage Angle PID

        #region Output Stage Linear Output

        /// <summary>
        /// The current limit of the linear output of the X axis
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputCurrentLimitX = 0xE800,

        /// <summary>
        /// The channel number of the linear output of the X axis
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputChannelNumberX = 0xE801,

        /// <summary>
        /// The output current of the linear output of the X axis
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputOutputCurrentX = 0xE802,

        /// <summary>
        /// The average limit period of the linear output of the X axis
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputAverageLimitPeriodX = 0xE803,

        /// <summary>
        /// The average limit sum of the linear output of the X axis
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputAverageLimitSumX = 0xE804,

        /// <summary>
        /// The cooldown period of the linear output of the X axis
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputCooldownPeriodX = 0xE805,

        /// <summary>
        /// The current limit of the linear output of the Y axis
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputCurrentLimitY = 0xE900,

        /// <summary>
        /// The channel number of the linear output of the Y axis
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputChannelNumberY = 0xE901,

        /// <summary>
        /// The output current of the linear output of the Y axis
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputOutputCurrentY = 0xE902,

        /// <summary>
        /// The average limit period of the linear output of the Y axis
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputAverageLimitPeriodY = 0xE903,

        /// <summary>
        /// The average limit sum of the linear output of the Y axis
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputAverageLimitSumY = 0xE904,

        /// <summary>
        /// The cooldown period of the linear output of the Y axis
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputCooldownPeriodY = 0xE905,

        #endregion Output Stage Linear Output
    }
}
