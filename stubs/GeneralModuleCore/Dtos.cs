// Stand-in for the vendor library GeneralModuleCore (namespace GeneralModuleCore.Dtos),
// which can't be had here: only the members that the SDK uses.
using System;
using System.ComponentModel;
using System.Reflection;

namespace GeneralModuleCore.Dtos
{
    /// <summary>
    /// Enum helpers.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Returns the [Description] text of an enum member, else the member's name.
        /// </summary>
        /// <param name="value">The enum value.</param>
        /// <returns>Description text.</returns>
        public static string ToDescriptionString(this Enum value)
        {
            var name = value.ToString();
            var attribute = value.GetType().GetField(name)?.GetCustomAttribute<DescriptionAttribute>(false);
            return attribute != null ? attribute.Description : name;
        }
    }
}
