namespace MrE2ModuleSdk.Device
{
    /// <summary>
    /// Provides the functions to manage the usercontrol vector instance.
    /// </summary>
    public interface IVectorAdapter
    {
        /// <summary>
        /// Reads the vector data which will be read or written on a R/W command.  This parameter will have to be
        /// populated before a write and will be populated after a read command.
        /// </summary>
        byte[] ReadVectorData();

        /// <summary>
        /// Writes the vector data which will be read or written on a R/W command.  This parameter will have to be
        /// populated before a write and will be populated after a read command.
        /// This data will be stated on write vector.
        /// </summary>
        /// <param name="vectorData">The vector data.</param>
        void WriteVectorData(byte[] vectorData);

        /// <summary>
        /// Reads the vector address which can be written to directly in the case of a Mirror
        /// E2 None type unit.
        /// </summary>
        int ReadVectorAddress();

        /// <summary>
        /// Writes the vector address to directly in the case of a Mirror
        /// E2 None type unit.
        /// </summary>
        /// <param name="vectorAddress">The vector address.</param>
        void WriteVectorAddress(int vectorAddress);

        /// <summary>
        /// Reads the vector index which is the index used to read or write the vectors in a pattern memory
        /// .  This parameter ois only useful for Vector type memory write and read units.This will 
        /// also cause data to be moved in and out of the vector pattern memory of the Mirror E2.
        /// </summary>
        uint ReadVectorIndex();

        /// <summary>
        /// Writes the vector index which is the index used to read or write the vectors in a pattern memory
        /// .  This parameter ois only useful for Vector type memory write and read units.This will 
        /// also cause data to be moved in and out of the vector pattern memory of the Mirror E2.
        /// </summary>
        /// <param name="vectorIndex">The vector index.</param>
        void WriteVectorIndex(uint vectorIndex);

        /// <summary>
        /// Reads the vectorDataSize.  This is the size of the vector data to be read or written.  The default
        /// is 2 (16 bit byte) which is used for the Mirror E1 pattern memory. 
        /// </summary>
        uint ReadDataSize();

        /// <summary>
        /// Writes the vectorDataSize.  This is the size of the vector data to be read or written.  The default
        /// is 2 (16 bit byte) which is used for the Mirror E1 pattern memory. 
        /// </summary>
        /// <param name="dataSize">The data size.</param>
        void WriteDataSize(uint dataSize);

        /// <summary>
        /// Writes the Vector adapter current vector.
        /// </summary>
        void WriteVector();

        /// <summary>
        /// Reads the Vector adapter current vector.
        /// </summary>
        void ReadVector();

        /// <summary>
        /// 0 if no error during read/write
        /// </summary>
        int ReadErrorFlag();
    }
}
