/*
 * Android part of the bond check. The base class holds the shared bonding logic and calls
 * GetBondStateNative with one device GUID per side, and the Android code answers by asking the
 * discovery service whether each device is available.
 */
using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.PairingManager;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;
using WSA.Foundation.Logger;

namespace DRALADEX.Droid.Services;

internal class BondingStateProvider : BondingStateProviderBase
{
    private readonly IDiscovery _discovery;

    public BondingStateProvider(IDiscovery discovery,
                                IApplicationLifecycle applicationLifecycle,
                                IHearingSystemProvider hearingSystemProvider,
                                IFoundationConfigurationManager foundationConfigurationManager,
                                IBluetoothAdapterService bluetoothAdapterService)
        : base(applicationLifecycle, hearingSystemProvider, foundationConfigurationManager, bluetoothAdapterService)
    {
        _discovery = discovery;
    }

    #region Overrides of BondingStateProviderBase

    /// <summary>
    /// Returns Bonded only when every GUID is available through discovery. The first unavailable
    /// one is logged and returns NotBonded at once, so later sides are not checked, and an empty
    /// dictionary gives Bonded. Example: left available, right not gives two discovery calls and
    /// NotBonded.
    /// </summary>
    protected override async Task<BondState> GetBondStateNative(IDictionary<Side, Guid> guids, CancellationToken cancellationToken)
    {
        foreach (var guid in guids)
        {
            if (!await _discovery.IsAvailableAsync(guid.Value, cancellationToken))
            {
                Log.Message($"[{nameof(BondingStateProvider)}] {guid.Key} - {guid.Value} is not bonded.");
                return BondState.NotBonded;
            }
        }

        return BondState.Bonded;
    }

    #endregion
}
