/*
 * Converts angles between radians and degrees using double-precision factors, then narrows the
 * result to float.
 */
using MrE2ModuleSdk.Services.Contract;

namespace MrE2ModuleSdk.Services
{
    public class ConvertManager : IConvertManager
    {
        public float ConvertRadiansToDegrees(float radians)
        {
            return (float)(radians * (180 / System.Math.PI));
        }

        public float ConvertDegreesToRadians(float degrees)
        {
            return (float)(degrees * (System.Math.PI / 180.0));
        }
    }
}
