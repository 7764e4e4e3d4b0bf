/*
 * Decides whether call control can be offered and switches it on the hearing aids.
 * IsFeatureSupportedAsync requires iOS and a branding activation, then asks the device through
 * IsSupported, which stores each definite answer in configuration. When the device cannot answer,
 * the stored answer is used instead. Each public device operation first checks the Bluetooth link
 * and throws BluetoothNotConnectedException if it is down. Reads query the master side, while
 * enable and disable send to both sides.
 */
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using WSA.Foundation.Logger;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Devices;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.General;
using WSA.Foundation.Shared.Abstractions.Models;
using DRALADEX.Core.Exceptions;
using Component.Contracts;
using DRALADEX.Core.Services.Utilities;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;
using IHearingSystemProvider = Component.HearingAidConnection.Abstractions.IHearingSystemProvider;

namespace DRALADEX.Core.Services.CallControl; 

public class CallControlService : ICallControlService
{
    private readonly IBrandingService _brandingService;
    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly IDeviceInfo _deviceInfo;
    private readonly ILogger _logger;
    private readonly IConfigurationService _configurationService;
    private const string LogHeader = nameof(CallControlService);
    /// <summary>
    /// The one message shared by the four Bluetooth guards.
    /// </summary>
    private const string ExceptionMsg = "Operation cannot be performed without Bluetooth connected";

    /// <summary>
    /// Evaluated on every access, so each guard sees the provider's current link state rather than
    /// a value captured at construction.
    /// </summary>
    private bool BluetoothConnected => _hearingSystemProvider.BluetoothConnected();

    public CallControlService(
        IBrandingService brandingService,
        IHearingSystemProvider hearingSystemProvider,
        IDeviceInfo deviceInfo,
        ILogger logger,
        IConfigurationService configurationService)
    {
        _brandingService = brandingService;
        _hearingSystemProvider = hearingSystemProvider;
        _deviceInfo = deviceInfo;
        _logger = logger;
        _configurationService = configurationService;
    }

    public async Task<bool> IsFeatureSupportedAsync()
    {
        // Call control is offered only on iOS. Other platforms return false without querying
        // branding or the device.
        if (_deviceInfo.Platform != DevicePlatform.iOS)
            return false;

        // The device is queried only when branding has activated the feature.
        var isFeatureSupported = 
            await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.CallControl) == FeatureStatus.Activated;

        // IsSupported handles the Bluetooth and app exceptions from the device query. A
        // disconnected hearing system therefore yields the cached answer here instead of an
        // exception.
        if (isFeatureSupported)
            isFeatureSupported = await IsSupported();
        
        _logger.LogInformation($"{LogHeader}: IsFeatureSupportedAsync(), " +
                               $"isFeatureSupported: {isFeatureSupported}");
        
        return isFeatureSupported;
    }

    /// <summary>
    /// IsSupported relies on this method throwing when Bluetooth is down, because that exception is
    /// what sends it to the cached value.
    /// </summary>
    public async Task<CallControlSupport> GetTypeOfCallControlSupport()
    {
        if (!BluetoothConnected)
            throw new BluetoothNotConnectedException(ExceptionMsg);
        
        // The extension is fetched again on each call, so it follows whichever hearing system the
        // provider currently holds.
        var callControlExtension = _hearingSystemProvider.BleHearingSystem.CallControl();

        var side = _hearingSystemProvider.MasterSide;
     
        // Support is read from the master side only.
        var result = await callControlExtension.GetSupportAsync(side);
        
        _logger.LogInformation($"{LogHeader}: GetTypeOfCallControlSupport()," +
                               $" GetSupportAsync: {result} with side {side}");
        return result;
    }

    public async Task<bool> IsEnabledAsync()
    {
        if (!BluetoothConnected)
            throw new BluetoothNotConnectedException(ExceptionMsg);
        
        // The enabled flag is read from the device on every call. Nothing in this class caches it,
        // so the result reflects any change made by EnableAsync or DisableAsync.
        var result = await _hearingSystemProvider.BleHearingSystem
            .CallControl()
            .IsEnabledAsync(_hearingSystemProvider.MasterSide);
        
        _logger.LogInformation($"{LogHeader}: IsEnabledAsync()," +
                               $" isEnable: {result} with side {_hearingSystemProvider.MasterSide}");
        return result;
    }

    /// <summary>
    /// Returns the device's own result unchanged. A false return does not throw and leaves nothing
    /// stored here.
    /// </summary>
    public async Task<bool> EnableAsync()
    {
        if (!BluetoothConnected)
            throw new BluetoothNotConnectedException(ExceptionMsg);
        
        // Enable and disable always address both hearing aids, while reads use the master side.
        var callControlEnabled = await _hearingSystemProvider.BleHearingSystem
            .CallControl()
            .EnableAsync(ReceiverSide.Bilateral);
        
        _logger.LogInformation($"{LogHeader}: EnableAsync()," +
                               $" callControlEnabled: {callControlEnabled} with side {ReceiverSide.Bilateral}");
        return callControlEnabled;
    }

    public async Task<bool> DisableAsync()
    {
        if (!BluetoothConnected)
            throw new BluetoothNotConnectedException(ExceptionMsg);
        
        var callControlDisabled = await _hearingSystemProvider.BleHearingSystem
            .CallControl()
            .DisableAsync(ReceiverSide.Bilateral);
        
        _logger.LogInformation($"{LogHeader}: DisableAsync()," +
                               $" callControlDisabled: {callControlDisabled} with side {ReceiverSide.Bilateral}");
        return callControlDisabled;
    }

    /// <summary>
    /// Worked cases: HfpAndMediaFocus or MacosCommands stores true and returns true. CannotGet
    /// returns the cached value and writes nothing. Any other kind stores false and returns false.
    /// </summary>
    private async Task<bool> IsSupported()
    {
        try
        {
            // May throw BluetoothNotConnectedException, which the first catch below handles.
            var typeOfSupport = await GetTypeOfCallControlSupport();
            // Only these two support kinds count as supported.
            var isFeatureSupported = typeOfSupport is CallControlSupport.HfpAndMediaFocus
                or CallControlSupport.MacosCommands;
        
            // CannotGet is treated as inconclusive. The last stored answer is used, and the cache
            // is not overwritten.
            if (typeOfSupport == CallControlSupport.CannotGet)
                return await IsCallControlSupportedCachedValue();
        
            // Stores a definite answer for later calls that cannot reach the device.
            await _configurationService.SetConfiguration(ConfigurationKeys.IsCallControlSupported, isFeatureSupported);

            // Reached only with a definite answer that has already been written to the cache.
            return isFeatureSupported;
        }
        catch (BluetoothNotConnectedException exception)
        {
            _logger.LogError(exception, $"{LogHeader} : IsSupported() => BluetoothNotConnectedException");
        }
        catch (AppBaseException exception)
        {
            _logger.LogError(exception, $"{LogHeader} : IsSupported() => AppBaseException");
        }

        // Reached after a caught failure. The cached value is the fallback.
        return await IsCallControlSupportedCachedValue();
    }

    /// <summary>
    /// With no entry stored, this returns false and GetConfiguration is never called. With a stored
    /// true, it returns true.
    /// </summary>
    private async Task<bool> IsCallControlSupportedCachedValue()
    {
        // With no cached entry, this returns false instead of reading a default.
        return await _configurationService.ContainsConfiguration<bool>(ConfigurationKeys.IsCallControlSupported) 
               && await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsCallControlSupported);
    }
}
