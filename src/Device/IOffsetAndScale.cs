/*
 * Declares per-axis float getters and setters for a scale and an offset.
 */
using MrE2ModuleSdk.Dto;

namespace MrE2ModuleSdk.Device
{
    public interface IOffsetAndScale
    {
        float ReadScale(EAxis axis);
        void WriteScale(EAxis axis, float value);
        float ReadOffset(EAxis axis);
        void WriteOffset(EAxis axis, float value);
    }
}
