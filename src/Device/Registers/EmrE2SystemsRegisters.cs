using System.ComponentModel;

namespace MrE2ModuleSdk.Device.Registers
{
    /// <summary>
    /// Enumeration listing all amounts of available MR-E-2 system registers.
    /// </summary>
    public enum EmrE2SystemsRegisters
    {
        #region Input Stage

        /// <summary>
        /// Static value
        /// </summary>
        [Description("StaticValue")]
        SystemIdS1UsbX = 0x50,

        /// <summary>
        /// Static value
        /// </summary>
        [Description("StaticValue")]
        SystemIdS1UsbY = 0x51,

        /// <summary>
        /// Analog input
        /// </summary>
        [Description("AnalogInput")]
        SystemIdS1AnalogInputX = 0x58,

        /// <summary>
        /// Analog input
        /// </summary>
        [Description("AnalogInput")]
        SystemIdS1AnalogInputY = 0x59,

        /// <summary>
        /// Signal generator
        /// </summary>
        [Description("SignalGenerator")]
        SystemIdS1SignalGeneratorX = 0x60,

        /// <summary>
        /// Signal generator
        /// </summary>
        [Description("SignalGenerator")]
        SystemIdS1SignalGeneratorY = 0x61,

        /// <summary>
        /// Arbitrary vector
        /// </summary>
        [Description("ArbitraryVector")]
        SystemIdS1ArbitraryVectorX = 0x68,

        /// <summary>
        /// Arbitrary vector
        /// </summary>
        [Description("ArbitraryVector")]
        SystemIdS1ArbitraryVectorY = 0x69,

        /// <summary>
        /// FlowerPattern
        /// </summary>
        [Description("FlowerPattern")]
        SystemIdS1FlowerPatternX = 0x78,

        /// <summary>
        /// FlowerPattern
        /// </summary>
        [Description("FlowerPattern")]
        SystemIdS1FlowerPatternY = 0x79,

        #endregion Input Stage

        #region Conditioning Offset And Scale Stage system

        /// <summary>
        /// OffsetAndScale
        /// </summary>
        SystemIdS2OffsetAndScaleX = 0x98,

        /// <summary>
        /// OffsetAndScale
        /// </summary>
        SystemIdS2OffsetAndScaleY = 0x99,

        #endregion Conditioning Offset And Scale Stage system

        #region Control Mode Stage systems

        /// <summary>
        /// of closed loop
        /// </summary>
        SystemIdS3OfCloseLoopX = 0xB8,

        /// <summary>
        /// of closed loop
        /// </summary>
        SystemIdS3OfCloseLoopY = 0xB9,

        /// <summary>
        /// open loop
        /// </summary>
        SystemIdS3OpenLoopX = 0xB0,

        /// <summary>
        /// open loop
        /// </summary>
        SystemIdS3OpenLoopY = 0xB1,

        /// <summary>
        /// closed loop
        /// </summary>
        SystemIdS3AngleCloseLoopX = 0xC0,

        /// <summary>
        /// closed loop
        /// </summary>
        SystemIdS3AngleCloseLoopY = 0xC1

        #endregion Control Mode Stage systems
    }
}
