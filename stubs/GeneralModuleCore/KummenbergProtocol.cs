// Stand-in for the vendor library GeneralModuleCore (namespace GeneralModuleCore.Device.Kummenberg),
// which can't be had here: the command ids and system register ids of the board protocol.
namespace GeneralModuleCore.Device.Kummenberg
{
    /// <summary>
    /// Command ids: the first byte of every message to the board and of its response.
    /// </summary>
    public enum ECommandId : byte
    {
        EcidUd32 = 0x01,
        EcidUd64 = 0x02,
        EcidWriteUd32 = 0x03,
        EcidWriteUd64 = 0x04,
        EcidSystemRegister = 0x05,
        EcidResetErrorFlags = 0x06,
        EcidBoardEepromRead = 0x07,
        EcidBoardEepromWrite = 0x08,
        EcidDeviceEepromRead = 0x09,
        EcidDeviceEepromWrite = 0x0A,
        EcidVectorRead = 0x0B,
        EcidVectorWrite = 0x0C,
        EcidSnapshotSave = 0x0D,
        EcidSnapshotLoad = 0x0E,
        EcidModePro = 0x0F,
        EcidModeSimple = 0x10,
        EcidDfuMode = 0x11,

        /// <summary>
        /// Names the vector pattern memory in vector reads and writes.
        /// </summary>
        EcidRegisterVectorIndexUd16 = 0x16
    }

    /// <summary>
    /// System registers: the board's identity and status.
    /// </summary>
    public enum SystemIdRegisters
    {
        R2SystemsIdFirmwareId = 0x01,
        R2SystemsIdFcBranch = 0x02,
        R2SystemsIdFcType = 0x03,
        R2SystemsIdFcMajor = 0x04,
        R2SystemsIdFcMinor = 0x05,
        R2SystemsIdRevision = 0x06,
        R2SystemsIdFcBuild = 0x07,
        R2SystemsIdEeprom = 0x08,
        R2SystemIdSubVersion = 0x09,
        R2SystemsIdCpuFpgaVersion = 0x0A,
        R2SystemsIdPxfpFpgaVersion = 0x0B,

        /// <summary>
        /// Firmware serial number: eight ASCII characters in two registers.
        /// </summary>
        R2SystemsIdSerialNumber = 0x10,

        /// <summary>
        /// Git head SHA-1: twenty bytes in five registers.
        /// </summary>
        R2SystemsIdGitSha = 0x20,

        /// <summary>
        /// Error flags: a bit for each error state, as its code gives.
        /// </summary>
        R2SystemsIdErrorFlags = 0x30
    }
}
