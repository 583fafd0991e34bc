using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Device
{
    /// <summary>
    /// Provides the capability to read board firmware and version information, as well as error status states
    /// </summary>
    public interface IStatus
    {
        /// <summary>
        /// Gets board firmware id.
        /// </summary>
        /// <returns>The board firmware ID</returns>
        int GetBoardFirmwareId();

        /// <summary>
        /// Gets board firmware branch.
        /// </summary>
        /// <returns>The board firmware branch</returns>
        int GetBoardFirmwareBranch();

        /// <summary>
        /// Gets board firmware type.
        /// </summary>
        /// <returns>The board firmware type char</returns>
        char GetBoardFirmwareType();

        /// <summary>
        /// Gets board firmware major version.
        /// </summary>
        /// <returns>The board firmware major version int</returns>
        int GetBoardFirmwareMajorVersion();

        /// <summary>
        /// Gets board firmware minor version.
        /// </summary>
        /// <returns>The board firmware minor version int</returns>
        int GetBoardFirmwareMinorVersion();

        /// <summary>
        /// Gets board firmware revision version.
        /// </summary>
        /// <returns>The board firmware revision version int</returns>
        int GetBoardFirmwareRevisionVersion();

        /// <summary>
        /// Gets board firmware build version.
        /// </summary>
        /// <returns>The board firmware build version int</returns>
        int GetBoardFirmwareBuildVersion();

        /// <summary>
        /// Gets proxy FPGA version.
        /// </summary>
        /// <returns>The proxy FPGA version</returns>
        int GetProxyFpgaVersion();

        /// <summary>
        /// Gets CPU FPGA version.
        /// </summary>
        /// <returns>The CPU FPGA version</returns>
        int GetCpuFpgaVersion();

        /// <summary>
        /// Returns the firmware serial number as a string in the format
        /// XX-XXX-XXXX, where XX is the model number, XXX the build date and
        /// XXXX the message serial number. Egcs, UW-HMD-0001, would be: 02-195-0001
        /// This returns only a 12-character, zero-terminated string.
        /// </summary>
        /// <returns>The firmware serial number</returns>
        string GetFirmwareSerialNumber();

        /// <summary>
        /// Gets git head sha 1.
        /// </summary>
        /// <returns>The git head sha 1</returns>
        string GetGitHeadSha1();

        /// <summary>
        /// Gets device status.
        /// </summary>
        /// <returns>The device status</returns>
        IDeviceErrorState[] GetDeviceStatus();

        /// <summary>
        /// Resets the error flags of the error log.
        /// </summary>
        void ResetErrorFlags();
    }
}
