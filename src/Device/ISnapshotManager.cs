namespace MrE2ModuleSdk.Device
{
    /// <summary>
    /// Manages the snapshot handling
    /// </summary>
    public interface ISnapshotManager
    {
        /// <summary>
        /// Reads the amount of the available snapshots.
        /// </summary>
        /// <returns>The amount of the available snapshots</returns>
        int ReadNumberOfAvailableSnapshots();

        /// <summary>
        /// Loads a snapshot
        /// </summary>
        /// <param name="snapshotNumber">The snapshot number.</param>
        void LoadSnapshot(int snapshotNumber);

        /// <summary>
        /// Saves a snapshot
        /// </summary>
        /// <param name="snapshotNumber">The snapshot number.</param>
        void SaveSnapshot(int snapshotNumber);

        /// <summary>
        /// Reads the saved snapshot number which gets loaded at startup.
        /// </summary>
        /// <returns>The snapshot number.</returns>
        int ReadStartupSnapshotNumber();

        /// <summary>
        /// Writes the snapshot number which gets loaded at startup.
        /// </summary>
        /// <param name="snapshotNumber">The snapshot number to load with at startup.</param>
        void WriteStartupSnapshotNumber(int snapshotNumber);

        /// <summary>
        /// Reads the error system identifier.
        /// </summary>
        /// <returns>The system id.</returns>
        int ReadErrorSystemId();

        /// <summary>
        /// Reads the error register identifier.
        /// </summary>
        /// <returns>The error register identifier.</returns>
        int ReadErrorRegisterId();

        /// <summary>
        /// Reads the error value.
        /// </summary>
        /// <returns>The error value.</returns>
        int ReadErrorValue();
    }
}
