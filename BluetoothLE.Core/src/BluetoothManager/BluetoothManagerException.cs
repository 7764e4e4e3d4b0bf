/*
 * Defines a base exception for Bluetooth manager errors and four sealed subclasses with fixed or
 * side-specific messages, each of which writes its message to the warning log when it is
 * constructed.
 */
using System;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager
{
    public class BluetoothManagerException : Exception
    {
        public BluetoothManagerException(string message) : base(message)
        {
        }
    }

    public sealed class HearingAidNotAvailableException : BluetoothManagerException
    {
        /// <summary>
        /// The side is formatted through its ToString, so Side.Left gives "Left Hearing Aid is not
        /// available."
        /// </summary>
        public HearingAidNotAvailableException(BleWrapper.Core.Side side) : base($"{side} Hearing Aid is not available.")
        {
            // Logging happens in the constructor, so an instance that is created but never thrown
            // is still logged.
            Log.Warning(Message);
        }
    }

    public sealed class NoHearingAidNotAvailableException : BluetoothManagerException
    {
        public NoHearingAidNotAvailableException() : base("No Hearing Aid is available.")
        {
            Log.Warning(Message);
        }
    }

        public sealed class BondingTableNotAvailableException : BluetoothManagerException
        {
            public BondingTableNotAvailableException() : base("The bonding table is not available. Please read bonding table using SystemBondingTableManager first.")
        {
            Log.Warning(Message);
        }
    }

    public sealed class HearingSystemInconsistentGattVersionsException : BluetoothManagerException
        {
            public HearingSystemInconsistentGattVersionsException() : base("The selected Hearing System has inconsistent Gatt versions.")
            {
                Log.Warning(Message);
            }
        }
}
