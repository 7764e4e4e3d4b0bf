using System;
using BleWrapper.Core.Models;

namespace BleWrapper.Core.Contracts
{
    using AdapterState = BleWrapper.Core.Models.AdapterState;
    /// <summary>
    /// Reports the phone's own Bluetooth state, not the state of any hearing aid.
    /// BluetoothAvailable and BluetoothIsOn are separate flags: a device can have an adapter that
    /// is switched off. AdapterStateChanged is the way to learn about later changes without
    /// polling.
    /// </summary>
    public interface IBleAdapter
    {
        /// <summary>
        /// Occurs when the system's Bluetooth <see cref="AdapterState"/> changes.
        /// </summary>
        event EventHandler<AdapterState> AdapterStateChanged;

        /// <summary>
        /// Determines if Bluetooth is available.
        /// </summary>
        public bool BluetoothAvailable { get; }

        /// <summary>
        /// Determines if Bluetooth is ON.
        /// </summary>
        public bool BluetoothIsOn { get; }
    }
}
