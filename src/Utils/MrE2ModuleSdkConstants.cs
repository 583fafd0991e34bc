/*
 * Shared SDK constants: two float EEPROM unlock values, a serial-number placeholder of eight null
 * characters, and a development flag.
 */
namespace MrE2ModuleSdk.Utils
{
    public static class MrE2ModuleSdkConstants
    {
        public const float MirrorEepromUnlockValue = 0.434995f;
        public const float BoardEepromUnlockValue = 0.778396f;
        public const string NoDeviceSerialNumber = "\0\0\0\0\0\0\0\0";
        /// <summary>
        /// Unlike the constants above, this is a static field that any code can change at run time.
        /// </summary>
        public static bool IsDevelopment = false;
    }
}
