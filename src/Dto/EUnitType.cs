using System.ComponentModel;

namespace MrE2ModuleSdk.Dto
{
    /// <summary>
    /// Units for per-axis values, with display descriptions; implicit values run 0 (Current) to 3
    /// (Undefined).
    /// </summary>
    public enum EUnitType
    {
        [Description("current")]
        Current,

        [Description("optical feedback")]
        OpticalFeedback,

        [Description("XY")]
        XY,

        [Description("Undefined")]
        Undefined
    }
}
