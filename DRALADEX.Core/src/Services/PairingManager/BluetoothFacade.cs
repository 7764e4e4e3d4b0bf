/*
 * Puts Bluetooth permission, adapter, discovery and connection-state services behind one
 * interface. RequestBluetoothAsync runs a chain of readiness checks. Each failing check shows its
 * own alert and then throws a check-specific exception. The other members pass calls straight to
 * the matching service, so callers only need this facade.
 */
using Component.Contracts;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Core.Services.PairingManager;

public class BluetoothFacade : IBluetoothFacade
{
    private readonly IBluetoothPermissionService _bluetoothPermissionService;
    private readonly IBluetoothAdapterService _bluetoothAdapterService;
    private readonly IBluetoothDiscoveryService _bluetoothDiscoveryService;
    private readonly IBleConnectionStateProvider _bleConnectionStateProvider;

    public BluetoothFacade(
        IBluetoothPermissionService bluetoothPermissionService,
        IBluetoothAdapterService bluetoothAdapterService,
        IBluetoothDiscoveryService bluetoothDiscoveryService,
        IBleConnectionStateProvider bleConnectionStateProvider)
    {
        _bluetoothAdapterService = bluetoothAdapterService;
        _bluetoothPermissionService = bluetoothPermissionService;
        _bluetoothDiscoveryService = bluetoothDiscoveryService;
        _bleConnectionStateProvider = bleConnectionStateProvider;
    }

    /// <summary>
    /// The checks run in a fixed order: Bluetooth permission, adapter on, location permission,
    /// location services. The first one that fails stops the chain, so later checks and prompts are
    /// not reached. When all pass, the result is whatever the reboot prompt returns.
    /// </summary>
    public async Task<bool> RequestBluetoothAsync(CancellationToken cancellationToken)
    {
        if (!await _bluetoothPermissionService.IsBluetoothPermissionGranted())
        {
            // This alert points the user to the settings screen. It is a different alert from the
            // one DisplayBluetoothPermissionNotGrantedAlert shows.
            await _bluetoothPermissionService.DisplayUserToEnableBluetoothPermissionInSettingsAlert();
            throw new BluetoothPermissionNotGrantedException();
        }

        // The && short-circuits, so the user is asked to enable Bluetooth only when it is off. The
        // alert and the exception follow only if that request also returns false.
        if (!await _bluetoothAdapterService.IsBluetoothEnabled() &&
            !await _bluetoothAdapterService.RequestTheUserToEnableBluetooth(cancellationToken))
        {
            await _bluetoothAdapterService.DisplayBluetoothNotEnabledAlert();
            throw new BluetoothNotEnabledException();
        }

        if (!await _bluetoothDiscoveryService.IsLocationPermissionGranted(cancellationToken))
        {
            await _bluetoothDiscoveryService.DisplayLocationPermissionNotGrantedAlert();
            throw new LocationPermissionNotGrantedException();
        }

        if (!await _bluetoothDiscoveryService.IsLocationServiceEnabled(cancellationToken))
        {
            await _bluetoothDiscoveryService.DisplayLocationServicesRequiredAlert();
            throw new LocationServicesNotEnabledException();
        }

        return await _bluetoothDiscoveryService.RequestUserToRebootHearingSystem();
    }

    public async Task<bool> IsBluetoothPermissionGranted()
    {
        return await _bluetoothPermissionService.IsBluetoothPermissionGranted();
    }

    public async Task DisplayBluetoothPermissionNotGrantedAlert()
    {
        await _bluetoothPermissionService.DisplayBluetoothPermissionNotGrantedAlert();
    }

    public async Task<bool> IsBluetoothEnabled()
    {
        return await _bluetoothAdapterService.IsBluetoothEnabled();
    }

    /// <summary>
    /// This repeats the adapter step of RequestBluetoothAsync without throwing and without
    /// returning an outcome. After the alert, the caller cannot tell whether Bluetooth ended up on.
    /// </summary>
    public async Task CheckAndRequestUserToEnableBluetooth(CancellationToken cancellationToken)
    {
        if (!await IsBluetoothEnabled() && !await RequestTheUserToEnableBluetooth(cancellationToken))
        {
            await DisplayBluetoothNotEnabledAlert();
        }
    }

    public async Task<bool> RequestTheUserToEnableBluetooth(CancellationToken cancellationToken)
    {
        return await _bluetoothAdapterService.RequestTheUserToEnableBluetooth(cancellationToken);
    }

    public async Task DisplayBluetoothNotEnabledAlert()
    {
        await _bluetoothAdapterService.DisplayBluetoothNotEnabledAlert();
    }

    public string GetPrepareStateDescription(PrepareState state)
    {
        return _bleConnectionStateProvider.GetPrepareStateDescription(state);
    }

    public string GetTheCurrentStepOfPairing(PrepareStateModel prepareStateModel)
    {
        return _bleConnectionStateProvider.GetTheCurrentStepOfPairing(prepareStateModel);
    }
}
