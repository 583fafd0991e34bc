/*
 * Lists the three control modes; each carries a display description and a ControlModeAtribute
 * naming its EUnitType.
 */
using System.ComponentModel;

namespace MrE2ModuleSdk.Dto
{
    public enum EMrE2ControlModeSystems
    {
        [Description("open loop")]
        [ControlModeAtribute(EUnitType.Current)]
        OpenLoop,

        [Description("OF closed loop")]
        [ControlModeAtribute(EUnitType.OpticalFeedback)]
        ClosedLoopOf,

        [Description("closed loop")]
        [ControlModeAtribute(EUnitType.XY)]
        ClosedLoopAngle,
    }
}
