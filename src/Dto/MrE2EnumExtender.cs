/*
 * Extension methods that derive related values from the module's enums. The unit type for a
 * control mode is read by reflection from a ControlModeAtribute on the enum member. Input-stage
 * system ids and register system ids are matched through the text ToDescriptionString returns for
 * each value. The register lookup also matches the axis against the last character of the
 * register's name.
 */
using System;
using GeneralModuleCore.Dtos;
using MrE2ModuleSdk.Device.Registers;

namespace MrE2ModuleSdk.Dto
{
    public static class MrE2EnumExtender
    {
        public static EUnitType GetInputSignalOption(this EMrE2ControlModeSystems controlMode)
        {
            var enumType = controlMode.GetType();
            var memberInfos = enumType.GetMember(controlMode.ToString());
            // controlMode must be a named member. An undefined numeric value has no member to
            // find, so this index throws.
            var enumValueMemberInfo = memberInfos[0];
            var valueAttributes =
                enumValueMemberInfo.GetCustomAttributes(typeof(ControlModeAtribute), false);

            // A member with no ControlModeAtribute maps to EUnitType.Undefined.
            return valueAttributes.Length > 0
                ? ((ControlModeAtribute) valueAttributes[0]).UnitType
                : EUnitType.Undefined;
        }

        public static bool IsX(this EAxis axis)
        {
            return axis == EAxis.X;
        }

        public static string GetName(this EAxis axis)
        {
            switch (axis)
            {
                case EAxis.X:
                    return "X";
                case EAxis.Y:
                    return "Y";
            }

            // Any axis value other than X or Y returns null.
            return null;
        }

        public static EmrE2SystemsRegisters GetInputStageRegisterSystemId(this EmrE2InputStageSystems source,
            EAxis axis)
        {
            foreach (Enum e in Enum.GetValues(typeof(EmrE2SystemsRegisters)))
            {
                if (!source.ToDescriptionString().Equals(e.ToDescriptionString()))
                {
                    continue;
                }

                var systemName = e.ToString();

                // The last character of the register name must equal the axis name: a register
                // whose name ends in "Y" matches only EAxis.Y.
                if (!axis.ToString().Equals(systemName.Substring(systemName.Length - 1)))
                {
                    continue;
                }

                return (EmrE2SystemsRegisters) e;
            }

            // With no match, the result is the enum's zero value, which can be mistaken for a real
            // register.
            return default(EmrE2SystemsRegisters);
        }


        public static EmrE2InputStageSystems GetInputStageApplicationSystemId(
            this EmrE2SystemsRegisters source, EAxis axis)
        {
            foreach (Enum e in Enum.GetValues(typeof(EmrE2InputStageSystems)))
            {
                if (!source.ToDescriptionString().Equals(e.ToDescriptionString()))
                {
                    continue;
                }

                // The first value with an equal description wins.
                return (EmrE2InputStageSystems) e;
            }

            return EmrE2InputStageSystems.Unknown;
        }
    }
}
