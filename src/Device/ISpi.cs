namespace MrE2ModuleSdk.Device
{
    /// <summary>
    /// Defines the read/write access status of a Mr E2 device's SPI communication.
    /// </summary>
    public interface ISpi
    {
        /// <summary>
        /// Reads (Gets) SPI Pointer 0 Address.  This is the address of the first-in-first-
        /// out buffer register used to pipeline commands to be processed by the SPI.
        /// The base address for all SPI communication functions as unique identifiers
        /// used to coordinate communication between the device
        /// and its module processes, and within its module processes.  
        /// </summary>
        int ReadSpiReadPointer0Address();

        /// <summary>
        /// Writes (Sets) SPI Pointer 0 Address (Sets the address of the
        /// first-in-first-out buffer register used to pipeline
        /// commands to be processed by the SPI.
        /// </summary>
        /// <param name="address">The address.</param>
        void WriteSpiReadPointer0Address(int address);

        /// <summary>
        /// Reads (Gets) SPI Pointer 1 Address.  This is the address of where to
        /// output from the first-in-first-out buffer register used to pipeline
        /// commands to continue to process in the SPI.
        /// </summary>
        int ReadSpiReadPointer1Address();

        /// <summary>
        /// Writes (Sets) SPI Pointer 1 Address (Sets the address of where to
        /// output from the first-in-first-out buffer register used to pipeline
        /// commands to continue to process in the SPI.
        /// </summary>
        /// <param name="address">The address.</param>
        void WriteSpiReadPointer1Address(int address);


        /// <summary>
        /// Reads the SPI system tick.
        /// </summary>
        uint ReadSystemTick();
    }
}
