/*
 * Attribute carrying one EUnitType, set by its constructor and writable afterwards through
 * UnitType.
 */
using System;

namespace MrE2ModuleSdk.Dto
{
    public class ControlModeAtribute : Attribute
    {
        public ControlModeAtribute(EUnitType unitType)
        {
            UnitType = unitType;
        }

        public EUnitType UnitType { get; set; }
    }
}
