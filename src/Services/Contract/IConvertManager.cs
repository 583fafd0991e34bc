namespace MrE2ModuleSdk.Services.Contract
{
    /// <summary>
    /// Converts angles between radians and degrees.
    /// </summary>
    public interface IConvertManager
    {
        float ConvertRadiansToDegrees(float radians);

        float ConvertDegreesToRadians(float degrees);
    }
}
