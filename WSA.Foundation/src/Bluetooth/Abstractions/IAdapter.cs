/*
 * Reports whether the phone's Bluetooth is on, both on request and through events carrying Powered
 * or PoweredOff.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IAdapter
    {
        event EventHandler<AdapterState> AdapterStateChanged;

        Task<bool> IsBluetoothTurnedOnAsync(CancellationToken cancellationToken = default);
    }
}
