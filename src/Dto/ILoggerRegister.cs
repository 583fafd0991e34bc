using MrE2ModuleSdk.Device.Registers;

namespace MrE2ModuleSdk.Dto
{
    public interface ILoggerRegister
    {
        /// <summary>
        /// Determines whether [is rigth register] [the specified register number].
        /// </summary>
        /// <param name="registerNumber">The register number.</param>
        bool IsRigthRegister(int registerNumber);

        EmrE2Registers RegisterLog { get; }

        EmrE2Registers LoggerRegisterAddress { get; }
    }
}
