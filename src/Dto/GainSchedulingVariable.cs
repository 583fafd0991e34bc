namespace MrE2ModuleSdk.Dto
{
    /// <summary>
    /// Control mode gain scheduling variable.
    /// </summary>
    public enum GainSchedulingVariable
    {
        OpticalFeedbackDesired = 0x00,

        OpticalFeedbackCurrent = 0x01,

        OpticalFeedbackError = 0x02,
    }
}
