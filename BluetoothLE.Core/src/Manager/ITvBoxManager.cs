using System;
using BluetoothLE.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Manager for the TV box service
    /// </summary>
    [Obsolete("Do not use anymore")]
    public interface ITvBoxManager
    {
        /// <summary>
        /// Starts the TV box streaming
        /// </summary>
        void StartStreaming();

        /// <summary>
        /// Stops the TV box streaming
        /// </summary>
        void StopStreaming();

        /// <summary>
        /// Returns true if streaming is active otherwise false
        /// </summary>
        /// <returns> True if streaming is active otherwise false</returns>
        bool IsStreamingActive();

        /// <summary>
        /// Returns true if TV box is connected otherwise false
        /// </summary>
        /// <returns> True if TV box is connected otherwise false</returns>
        bool IsTvBoxAvailable();

        /// <summary>
        /// Returns TV box device information if it is available
        /// </summary>
        /// <returns> TV box device information</returns>
        BondedDevice GetTvBox();
    }
}
