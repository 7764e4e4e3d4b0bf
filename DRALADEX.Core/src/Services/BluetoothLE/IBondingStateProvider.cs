/*
 * Reports Bluetooth bonding state. GetBondState takes a dictionary with at most one device GUID
 * per Side, plus a cancellation token. BondStateChanged pushes later BondState values to
 * subscribers.
 */
using DRALADEX.Core.Services.PairingManager;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.BluetoothLE;
public interface IBondingStateProvider
{
    Task<BondState> GetBondState(IDictionary<Side, Guid> guids, CancellationToken cancellationToken);

    event EventHandler<BondState> BondStateChanged;
}
