using System.ComponentModel;

namespace MrE2ModuleSdk.Dto
{
    /// <summary>
    /// Enumeration listing all amounts of available MR-E-2 systems for Input Stage.
    /// </summary>
    public enum EmrE2InputStageSystems
    {

        /// <summary>
        /// The static value system
        /// </summary>
        [Description("StaticValue")]
        StaticValue,

        /// <summary>
        /// The signal generator system
        /// </summary>
        [Description("SignalGenerator")]
        SignalGenerator,

        /// <summary>
        /// The flower pattern system
        /// </summary>
        [Description("FlowerPattern")]
        FlowerPattern,

        /// <summary>
        /// The arbitrary vector system
        /// </summary>
        [Description("ArbitraryVector")]
        ArbitraryVector,

        /// <summary>
        /// The analog input system
        /// </summary>
        [Description("AnalogInput")]
        AnalogInput,

        /// <summary>
        /// GetControlMode failed
        /// </summary>
        [Description("Unknown")]
        Unknown,
    }
}
