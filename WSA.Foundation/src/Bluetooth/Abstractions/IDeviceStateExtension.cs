/*
 * Gives the connection state and bond state per side synchronously, and raises
 * ConnectionStatusChanged carrying the side and its new status.
 */
using System;
using BleWrapper.Core.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IDeviceStateExtension
    {
        event EventHandler<ConnectionStatusChangedArgs> ConnectionStatusChanged;

        ConnectionStatus GetConnectionStatus(Side side);

        BondState GetBondState(Side side);
    }
}
