/*
 * Selects the X (0) or Y (1) axis for per-axis calls.
 */
namespace MrE2ModuleSdk.Dto
{
    public enum EAxis
    {
        X = 0,
        Y = 1,
    }
}
