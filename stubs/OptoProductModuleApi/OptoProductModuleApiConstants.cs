// Stand-in for the vendor library OptoProductModuleApi, which can't be had here: only the members that the SDK uses.
using System;

namespace OptoProductModuleApi
{
    /// <summary>
    /// Constants and helpers of the device protocol.
    /// </summary>
    public static class OptoProductModuleApiConstants
    {
        /// <summary>
        /// Position of the first value byte in a register read response
        /// (after command id, status and two length bytes).
        /// </summary>
        public const int ReadValueCoreLegacyPosition = 4;

        /// <summary>
        /// Reverses the byte order of an array in place (wire order ↔ host order).
        /// </summary>
        /// <param name="array">The array.</param>
        public static void ReverseArray(byte[] array)
        {
            Array.Reverse(array);
        }
    }
}
