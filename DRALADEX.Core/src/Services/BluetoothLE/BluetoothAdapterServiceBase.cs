/*
 * Bridges a platform Bluetooth adapter to the app. It subscribes to the adapter's state changes,
 * republishes every one through OnBluetoothStateChange, and then shows or dismisses a warning
 * dialog. The switched-off alert only appears for BLE pairing, and not while fitting or fine
 * tuning is flagged in configuration. Platform subclasses supply the native enabled check and the
 * enable request, and the public methods forward to them. Every dialog is built through the
 * notification helper's builder with localized texts and the shared warning icon.
 */
using Component.Contracts;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Bluetooth;

namespace DRALADEX.Core.Services.BluetoothLE;

/// <inheritdoc />
public abstract class BluetoothAdapterServiceBase : IBluetoothAdapterService
{
    /// <summary>
    /// Icon name passed to every warning dialog built in this class.
    /// </summary>
    private const string WarningIconName = "torronix_warning";

    private readonly INotificationHelper _notificationHelper;
    private readonly IConfigurationService _configurationService;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;

    /// <inheritdoc />
    public event EventHandler<AdapterState>? OnBluetoothStateChange;

    public BluetoothAdapterServiceBase(
        IAdapter adapter, INotificationHelper notificationHelper, IConfigurationService configurationService, IFoundationConfigurationManager foundationConfigurationManager)
    {
        // Nothing in this class unsubscribes this handler, so the adapter keeps a reference to
        // this instance for as long as it raises the event.
        adapter.AdapterStateChanged += OnAdapterStateChanged;
            
        _notificationHelper = notificationHelper;
        _configurationService = configurationService;
        _foundationConfigurationManager = foundationConfigurationManager;
    }

    /// <inheritdoc />
    public Task<bool> IsBluetoothEnabled() => IsBluetoothEnabledNative();

    /// <inheritdoc />
    public async Task<bool> RequestTheUserToEnableBluetooth(CancellationToken cancellationToken = default)
    {
        // Passes the caller's token straight to the platform implementation, so cancellation
        // behaviour is defined there.
        return await RequestTheUserToEnableBluetoothNative(cancellationToken);
    }

    /// <inheritdoc />
    public async Task DisplayBluetoothNotEnabledAlert()
    {
        var bluetoothNotEnabledMessage = _notificationHelper.CreateDialogBuilder()
            .WithLocalizedMessage(LocalizationKeys.BluetoothNotEnabled)
            .WithLocalizedTitle(LocalizationKeys.BluetoothNotEnabledTitle)
            .WithIconName(WarningIconName)
            .Build();
        // Shown as cancelable so that TryCancelDisplayBluetoothSwitchedOffAlert and the Powered
        // branch of the state handler can close it again.
        await _notificationHelper.ShowCancelableConfirmDialog(bluetoothNotEnabledMessage);
    }
    
    /// <inheritdoc />
    public async Task DisplayBluetoothWasSwitchedOffAlert()
    {
        var bluetoothSwitchedOffMessage = _notificationHelper.CreateDialogBuilder()
            .WithLocalizedMessage(LocalizationKeys.BluetoothSwitchedOff)
            .WithLocalizedTitle(LocalizationKeys.BluetoothSwitchedOffTitle)
            .WithIconName(WarningIconName)
            .Build();
        await _notificationHelper.ShowCancelableConfirmDialog(bluetoothSwitchedOffMessage);
    }
    
    /// <inheritdoc />
    public async Task TryCancelDisplayBluetoothSwitchedOffAlert()
    {
        // Closes every cancelable confirm dialog of the helper, not only the switched-off alert,
        // so an open not-enabled alert is closed too.
        await _notificationHelper.CancelAllCancelableConfirmDialogs();
    }

    protected abstract Task<bool> IsBluetoothEnabledNative();

    protected abstract Task<bool> RequestTheUserToEnableBluetoothNative(CancellationToken cancellationToken);

    /// <summary>
    /// async void because it is an event handler, so the caller cannot observe failures; the catch
    /// below logs any exception from the awaits instead of letting it escape.
    /// </summary>
    private async void OnAdapterStateChanged(object? sender, AdapterState e)
    {
        try
        {
            // Subscribers are notified first, before any filtering, so they see every adapter
            // state even when no dialog logic applies.
            OnBluetoothStateChange?.Invoke(this, e);

            // For non-BLE pairing nothing further happens: no dialog is shown and none is
            // dismissed.
            if (!_foundationConfigurationManager.PairingType.IsBlePairingType())
            {
                Log.Message("No hearing system was setup via BLE, no need to inform the user that Bluetooth was switched off.");
                return;
            }
            
            // Bluetooth coming back on dismisses an open cancelable dialog, such as a switched-off
            // alert shown earlier.
            if (e == AdapterState.Powered)
            {
                await _notificationHelper.CancelAllCancelableConfirmDialogs();
                return;
            }
            
            // Adapter states other than Powered and PoweredOff fall through with no action.
            if (e == AdapterState.PoweredOff)
            {
                // Fitting is checked before fine tuning; either flag being true suppresses the
                // alert, and each lookup is awaited in turn.
                var isFittingStarted = await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsFittingStarted);
                if (isFittingStarted)
                {
                    Log.Message("Do not show Bluetooth Switched off alert - fitting was started.");
                    return;
                }
                
                var isFineTuningStarted = await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsFineTuningStarted);
                if (isFineTuningStarted)
                {
                    Log.Message("Do not show Bluetooth Switched off alert - fine tuning was started.");
                    return;
                }
                
                // Same content as DisplayBluetoothWasSwitchedOffAlert, shown here only after the
                // BLE, fitting and fine-tuning checks pass.
                var bluetoothSwitchedOffAlert = _notificationHelper.CreateDialogBuilder()
                    .WithLocalizedMessage(LocalizationKeys.BluetoothSwitchedOff)
                    .WithLocalizedTitle(LocalizationKeys.BluetoothSwitchedOffTitle)
                    .WithIconName(WarningIconName)
                    .Build();
                await _notificationHelper.ShowCancelableConfirmDialog(bluetoothSwitchedOffAlert);
            }
        }
        catch (Exception exception)
        {
            Log.Exception(exception);
        }
    }
}
