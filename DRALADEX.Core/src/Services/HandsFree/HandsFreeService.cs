/*
 * Exposes the hearing aids' hands-free (headset) mode through the BLE hearing system: whether it
 * is supported, whether streaming is active, and switching between Active and SpeakerOnly.
 * StartServiceAsync detects support once and caches the answer in configuration, and
 * StopServiceAsync clears that entry along with the in-memory state. The current state is cached
 * in memory after the first read or a successful set, so later GetStateAsync calls do not query
 * the aids. Operations that use the headset extension throw BluetoothNotConnectedException when
 * Bluetooth is not connected.
 */
#nullable enable

using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Contracts;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.HeadsetMode.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;
using Microsoft.Maui.Devices;
using System.Threading;
using WSA.Foundation.Logger;
using DRALADEX.Core.Exceptions;
using DRALADEX.Core.Services.Utilities;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;
using IHearingSystemProvider = Component.HearingAidConnection.Abstractions.IHearingSystemProvider;

namespace DRALADEX.Core.Services.HandsFree;

/// <inheritdoc />
public sealed class HandsFreeService : IHandsFreeService
{
    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly IBrandingService _brandingService;
    private readonly IDeviceInfo _deviceInfo;
    private readonly IConfigurationService _configurationService;
    private Side MasterSide => _hearingSystemProvider.MasterSide;
    private IHearingSystem Bluetooth => _hearingSystemProvider.BleHearingSystem;
    private bool BluetoothConnected => _hearingSystemProvider.BluetoothConnected();
    /// <summary>
    /// Null when the provider reports Bluetooth unavailable; the methods below dereference it with
    /// ! after checking only BluetoothConnected.
    /// </summary>
    private IHeadsetModeExtension? HeadsetModeExtension 
        => _hearingSystemProvider.BluetoothAvailable ? Bluetooth.HeadsetMode() : null;
    /// <summary>
    /// Stops StartServiceAsync from running its detection twice; StopServiceAsync resets it.
    /// </summary>
    private bool _isServiceStarted;
    /// <summary>
    /// Null means the state is not known yet, and GetStateAsync then asks the aids.
    /// </summary>
    private HandsFreeState? _currentHandsFreeState;
    /// <summary>
    /// Minimum iOS version for the feature; only major and minor numbers are compared against it.
    /// </summary>
    internal readonly Version SupportedIosVersion = new (15, 1);

    /// <inheritdoc />
    public HandsFreeService(
        IHearingSystemProvider hearingSystemProvider, 
        IBrandingService brandingService,
        IDeviceInfo deviceInfo,
        IConfigurationService configurationService)
    {
        _hearingSystemProvider = hearingSystemProvider;
        _brandingService = brandingService;
        _deviceInfo = deviceInfo;
        _configurationService = configurationService;
    }

    /// <inheritdoc />
    public async Task StartServiceAsync()
    {
        // When Bluetooth is not connected the flag stays false, so a later call can try again.
        if (_isServiceStarted || !BluetoothConnected)
            return;
        
        Log.Message("Start HandsFree service");

        // Detection runs only when no value is cached; a cached false is kept, so the feature
        // stays unsupported until StopServiceAsync clears the entry.
        if (!(await _configurationService
                .GetConfiguration<bool?>(ConfigurationKeys.IsHandsFreeSupported))
                .HasValue)
        {
            await _configurationService.SetConfiguration<bool?>(
                ConfigurationKeys.IsHandsFreeSupported, await IsFeatureSupportedAsync());
        }
        
        _isServiceStarted = true;
    }

    /// <inheritdoc />
    public async Task StopServiceAsync()
    {
        Log.Message("Stop HandsFree service");

        // Resets the cached support value to null so the next start detects support again.
        await _configurationService.SetConfiguration(
            ConfigurationKeys.IsHandsFreeSupported, null);
        
        _currentHandsFreeState = null;
        _isServiceStarted = false;
    }

    /// <inheritdoc />
    public async Task<bool> IsFeatureSupportedAsync()
    {
        // A cached answer takes precedence, whether true or false.
        var result = await _configurationService
            .GetConfiguration<bool?>(ConfigurationKeys.IsHandsFreeSupported);
        
        if(result.HasValue)
            return result.Value;
        
        // All four conditions must hold before the aids are asked: the branding feature activated,
        // Bluetooth connected, iOS, and iOS at least 15.1. Any other combination yields false, and
        // the branding status is always awaited first.
        if (await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.HandsFree) 
            == FeatureStatus.Activated
            && BluetoothConnected
            && _deviceInfo.Platform == DevicePlatform.iOS
            && IsSupportedAsyncIosVersion())
        {
            try
            {
                // Only the master side is asked. An exception is logged and swallowed, so the
                // feature then reads as unsupported; this method does not cache its own answer.
                var isSupported = await HeadsetModeExtension!.IsSupportedAsync(MasterSide, CancellationToken.None);
                
                Log.Message($"HeadsetMode IsSupportedAsync() result is : {isSupported}");
                
                return isSupported;
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, default, "IsSupportedAsync() => Exception at HandsFreeService");
            }
        }
        
        return false;
    }

    /// <inheritdoc />
    public async ValueTask<bool> IsStreamingActiveAsync()
    {
        // Throwing here keeps a missing connection distinct from inactive streaming.
        if(!BluetoothConnected)
            throw new BluetoothNotConnectedException(
                "Operation cannot be performed without Bluetooth connected");

        var result = await HeadsetModeExtension!.IsStreamingActiveAsync(CancellationToken.None);
        
        Log.Message($"HeadsetMode IsStreamingActiveAsync() result is : {result}");
        
        return result;
    }

    /// <inheritdoc />
    public async Task<HandsFreeState> GetStateAsync()
    {
        // A cached state is returned even if Bluetooth has since disconnected; the connection is
        // checked only on a cache miss.
        if (_currentHandsFreeState.HasValue)
            return _currentHandsFreeState!.Value;

        if(!BluetoothConnected)
            throw new BluetoothNotConnectedException(
                "Operation cannot be performed without Bluetooth connected");
        
        // Headset mode enabled on the master side maps to Active, and anything else to
        // SpeakerOnly.
        var result = (await IsHeadsetModeActiveAsync())
            ? HandsFreeState.Active 
            : HandsFreeState.SpeakerOnly;
        
        SetHandsFreeCurrentState(result);
        
        Log.Message("HeadsetMode GetStateAsync() result is : " + result);
        
        return result;
    }

    /// <inheritdoc />
    public async Task<bool> SetStateAsync(HandsFreeState handsFreeState)
    {
        if(!BluetoothConnected)
            throw new BluetoothNotConnectedException(
                "Operation cannot be performed without Bluetooth connected");
        
        // Any value other than Active or SpeakerOnly throws NotSupportedException before a command
        // is sent.
        var result = handsFreeState switch
        {
            HandsFreeState.Active => await EnableHeadsetMode(),
            HandsFreeState.SpeakerOnly => await DisableHeadsetMode(),
            _ => throw new NotSupportedException($"{handsFreeState} not supported"),
        };
        
        Log.Message($"HeadsetMode SetStateAsync() result is : {result}");
        
        // The cache changes only on success, so after a failed set GetStateAsync still returns the
        // previous value.
        if(result)
            SetHandsFreeCurrentState(handsFreeState); 
        
        return result;
    }

    private void SetHandsFreeCurrentState(HandsFreeState handsFreeState)
    {
        _currentHandsFreeState = handsFreeState;
    }

    private ValueTask<bool> IsHeadsetModeActiveAsync()
    {
        return new ValueTask<bool>(HeadsetModeExtension!.IsEnabledAsync(MasterSide, CancellationToken.None));
    }

    private Task<bool> EnableHeadsetMode()
    {
        // Enable and disable target both sides, while IsHeadsetModeActiveAsync reads only the
        // master side.
        return HeadsetModeExtension!.EnableAsync(CancellationToken.None, ReceiverSide.Bilateral);
    }
    
    private Task<bool> DisableHeadsetMode()
    {
        return HeadsetModeExtension!.DisableAsync(CancellationToken.None, ReceiverSide.Bilateral);
    }

    private bool IsSupportedAsyncIosVersion()
    {
        // Patch and build numbers are dropped before comparing: 15.1.2 becomes 15.1 and passes,
        // while 15.0.5 becomes 15.0 and fails.
        return new Version(_deviceInfo.Version.Major, _deviceInfo.Version.Minor) >= SupportedIosVersion;
    }
}
