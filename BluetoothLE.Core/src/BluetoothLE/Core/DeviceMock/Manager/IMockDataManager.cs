using BluetoothLE.Core.DeviceMock.Data;

namespace BluetoothLE.Core.DeviceMock.Manager
{
    /// <summary>
    /// Loads and saves the mock device values, using ConfigPath as the storage location.
    /// </summary>
    public interface IMockDataManager
    {
        /// <summary>
        /// Must be set before LoadMockData or SaveMockData is called, since both use this location.
        /// </summary>
        string ConfigPath { get; set; }

        /// <summary>
        /// Gets the persisted data including all mock values
        /// </summary>
        IMockData MockData { get; }

        /// <summary>
        /// Loads the data from the given directory
        /// </summary>
        void LoadMockData();

        /// <summary>
        /// Saves the mock data to the given directory 
        /// </summary>
        /// <returns>True if the save was successful otherwise false</returns>
        bool SaveMockData();
    }
}
