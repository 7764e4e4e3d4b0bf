using Component.Contracts.Models;
using DRALADEX.Core.EnumTypes;
using WSA.Foundation.Bluetooth.Abstractions;
using PairingType = Component.Contracts.Models.PairingType;

namespace DRALADEX.Core.Services.PairingManager;

/// <summary>
/// Represents the configuration facade.
/// </summary>
public interface IConfigurationFacade
{
    /// <summary>
    /// Resets the configuration
    /// </summary>
    void ResetConfiguration();

    /// <summary>
    /// Sets the app brand based on run mode.
    /// </summary>
    Task SetAppBrandBasedOnRunMode();

    /// <summary>
    /// Updates the configuration in database.
    /// </summary>
    /// <param name="hearingSystem">Hearingsystem info.</param>
    Task UpdateConfigurationInDb(IHearingSystem hearingSystem);
        
    /// <summary>
    /// Sets the configuration.
    /// </summary>
    /// <param name="key">Key.</param>
    /// <param name="value">Value.</param>
    Task SetConfiguration(ConfigurationKey<bool> key, bool value);
        
    /// <summary>
    /// Sets the configuration.
    /// </summary>
    /// <param name="key">Key.</param>
    /// <param name="value">Value.</param>
    Task SetConfiguration(ConfigurationKey<bool?> key, bool value);

    /// <summary>
    /// Gets the configuration value.
    /// </summary>
    /// <typeparam name="T">Type instance</typeparam>
    /// <param name="key">Configuration key.</param>
    Task<T> GetConfiguration<T>(ConfigurationKey<T> key);

    /// <summary>
    /// Resets the run device.
    /// </summary>
    void ResetRunDevice();

    /// <summary>
    /// Gets the pairing type.
    /// </summary>
    PairingType CurrentSetupType { get; }

    /// <summary>
    /// Gets the current mobile platform.
    /// </summary>
    MobilePlatform AppPlatform { get; }

    /// <summary>
    /// Save the telecare programs from remote fitting to the common programs in Program manager.
    /// </summary>
    /// <param name="bleHearingSystem">The BLE hearing system.</param>
    Task SaveNewConfigurationOnRemoteFitting(IHearingSystem bleHearingSystem);

    /// <summary>
    /// Updates ble success pairing status.
    /// </summary>
    Task UpdateBleSuccessPairingStatus(IHearingSystem selectedHI);

    /// <summary>
    /// Gets the Telecare program list.
    /// </summary>
    IList<Component.RemoteControl.Models.Program> TelecareProgramList { get; }

    /// <summary>
    /// Gets whether multiple brands is supported.
    /// </summary>
    Task<bool> IsMultipleBrandsSupported();
}
