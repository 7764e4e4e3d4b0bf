/*
 * Brings a stored hearing system back into use at startup. In order, it restores the acoustic
 * hearing system, initializes remote control, makes sure Bluetooth ids are saved, starts a
 * background reconnection and resets the database's hearing system. Saved ids live in the
 * persistence service; when none exist, they are first seeded from addresses kept by the
 * foundation configuration manager and then read back. StopInitialization cancels the background
 * find-and-connect and any pending preparation of a new system. SetAcousticHearingSystem runs only
 * the acoustic restore, but when the store is empty it only saves the addresses and selects
 * nothing.
 */
using Component.Benchmark;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using WSA.Foundation.Acoustic.Abstractions;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Components.RemoteControl;
using WSA.Foundation.Shared.Abstractions.Models;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.HearingSystem;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.Services.PairingManager;
public class HearingSystemInitializationService : IHearingSystemInitializationService
{
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IDraladexPairingService _draladexPairingService;
    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly IRemoteControlHelper _remoteControlHelper;
    private readonly IHearingSystemPersistenceService _hearingSystemPersistenceService;
    private readonly IHearingSystemFactory _hearingSystemFactory;
    private readonly IPairingDataService _pairingDataService;
    private readonly IDbUpdateService _dbUpdateService;
    private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;

    public HearingSystemInitializationService(IFoundationConfigurationManager foundationConfigurationManager, IDraladexPairingService draladexPairingService,
        IHearingSystemProvider hearingSystemProvider, IRemoteControlHelper remoteControlHelper,
         IHearingSystemFactory hearingSystemFactory, IHearingSystemPersistenceService hearingSystemPersistenceService,
         IPairingDataService pairingDataService, IDbUpdateService dbUpdateService, ISelectedHearingSystemProvider selectedHearingSystemProvider)
    {
        _selectedHearingSystemProvider = selectedHearingSystemProvider;
        _foundationConfigurationManager = foundationConfigurationManager;
        _draladexPairingService = draladexPairingService;
        _hearingSystemProvider = hearingSystemProvider;
        _remoteControlHelper = remoteControlHelper;
        _hearingSystemFactory = hearingSystemFactory;
        _hearingSystemPersistenceService = hearingSystemPersistenceService;
        _pairingDataService = pairingDataService;
        _dbUpdateService = dbUpdateService;
    }

    /// <summary>
    /// The reconnection started here is not awaited, so this method can return and reset the
    /// database's hearing system while the search is still running.
    /// </summary>
    public async Task InitializeAsync(CancellationToken cancellationToken, bool shouldUpdateHearingSystem = false)
    {
        await SetBasicHearingSystem(cancellationToken, shouldUpdateHearingSystem);
        await _remoteControlHelper.InitComponent();
        await SetUpHearingSystemIds();
        InitiateReconnectionTask();
        await _dbUpdateService.ResetHearingSystem();
    }

    private async Task SetBasicHearingSystem(CancellationToken cancellationToken, bool shouldUpdateHearingSystem)
    {
        // Skips the reload when an acoustic system is already available, unless the caller passes
        // true to force an update. Nothing happens at all when acoustic pairing has not been done.
        if (!shouldUpdateHearingSystem && _hearingSystemProvider.AcousticAvailable) return;
        if (_foundationConfigurationManager.IsAcousticPairingDone)
        {
            var acousticIdsList = await _hearingSystemPersistenceService.GetStoredAcousticIds();
            // With no stored acoustic ids, this saves a basic system from the configured left and
            // right acoustic addresses, then reads the ids again so the factory gets a filled
            // list.
            if (acousticIdsList.Count == 0)
            {
                await _pairingDataService.SaveBasicHearingSystem(_foundationConfigurationManager.AcousticAddressLeft,
                                                          _foundationConfigurationManager.AcousticAddressRight);
                acousticIdsList = await _hearingSystemPersistenceService.GetStoredAcousticIds();
            }
            var hearingSystem = await _hearingSystemFactory.LoadAsync(acousticIdsList, cancellationToken);
            await SelectAcousticHearingSystemAsync(hearingSystem, cancellationToken);
        }
    }

    /// <summary>
    /// The provider's selection is awaited before the basic system is registered, and both are
    /// given the same loaded hearing system.
    /// </summary>
    private async Task SelectAcousticHearingSystemAsync(WSA.Foundation.Acoustic.Abstractions.IHearingSystem hearingSystem, CancellationToken cancellationToken)
    {
        await _hearingSystemProvider.SelectAsync(hearingSystem, cancellationToken);
        // the hearing aids the remote control's commands carry, with the pairing addresses stored at pairing
        _selectedHearingSystemProvider.SetBasicHearingSystem(AcousticBasicHearingSystem.Of(hearingSystem,
            _foundationConfigurationManager.AcousticAddressLeft, _foundationConfigurationManager.AcousticAddressRight));
    }

    private void InitiateReconnectionTask()
    {
        // Reconnection starts only when RF pairing was completed and no Bluetooth system is
        // available yet; the returned task is not awaited.
        if (!_hearingSystemProvider.BluetoothAvailable && _foundationConfigurationManager.IsRfPairingDone)
        {
            _draladexPairingService.FindAndConnectToKnownHearingSystem().FireAndForgetSafeAsync();
        }
    }

    /// <summary>
    /// Cancels the reconnection started by InitiateReconnectionTask and any preparation of a new
    /// system; steps that already finished are not undone.
    /// </summary>
    public void StopInitialization()
    {
        _draladexPairingService.CancelFindAndConnectToKnownHearingSystem();
        _draladexPairingService.CancelPrepareNewHearingSystem();
    }

    /// <summary>
    /// Returns the stored ids if there are any; otherwise it seeds them from the foundation
    /// configuration and reads them again. If PairedHiSide matches no case, the second read can
    /// still be empty. InitializeAsync ignores the returned dictionary.
    /// </summary>
    private async Task<Dictionary<Side, Guid>> SetUpHearingSystemIds()
    {
        var bluetoothIdsList = await _hearingSystemPersistenceService.GetStoredBluetoothIds();

        if (bluetoothIdsList.Count != 0)
            return bluetoothIdsList;

        SetHearingSystemFromFoundation();
        bluetoothIdsList = await _hearingSystemPersistenceService.GetStoredBluetoothIds();
        return bluetoothIdsList;

    }
    private void SetHearingSystemFromFoundation()
    {

        // For example, Both stores RfAddressLeft under Left and RfAddressRight under Right; any
        // value other than the three listed stores nothing.
        switch (_foundationConfigurationManager.PairedHiSide)
        {
            case EnumTypes.EarSide.Left:
                _hearingSystemPersistenceService.StoreBluetoothHearingSystem(Side.Left, _foundationConfigurationManager.RfAddressLeft);
                break;
            case EnumTypes.EarSide.Right:
                _hearingSystemPersistenceService.StoreBluetoothHearingSystem(Side.Right, _foundationConfigurationManager.RfAddressRight);
                break;
            case EnumTypes.EarSide.Both:
                _hearingSystemPersistenceService.StoreBluetoothHearingSystem(Side.Left, _foundationConfigurationManager.RfAddressLeft);
                _hearingSystemPersistenceService.StoreBluetoothHearingSystem(Side.Right, _foundationConfigurationManager.RfAddressRight);
                break;
        }
    }

    public async Task SetAcousticHearingSystem()
    {
        if (_foundationConfigurationManager.IsAcousticPairingDone)
        {
            var acousticIdsList = await _hearingSystemPersistenceService.GetStoredAcousticIds();
            // Unlike SetBasicHearingSystem, an empty store is only seeded here; nothing is loaded
            // or selected until a later call finds the saved ids.
            if (!acousticIdsList.Any())
            {
                await _pairingDataService.SaveBasicHearingSystem(_foundationConfigurationManager.AcousticAddressLeft, _foundationConfigurationManager.AcousticAddressRight);
                return;
            }
            // With CancellationToken.None, loading and selection started through this method
            // cannot be cancelled.
            var hearingSystem = await _hearingSystemFactory.LoadAsync(acousticIdsList, CancellationToken.None);
            await SelectAcousticHearingSystemAsync(hearingSystem, CancellationToken.None);
        }
    }
}
