using Component.Contracts.Models;

namespace DRALADEX.Core.Services.PairingManager;

/// <summary>
/// This interface defines operation of applying settings for pairing.
/// </summary>
public interface IPairingSetupService
{
    /// <summary>
    /// Apply BLE pairing settings.
    /// </summary>
    void ApplyBlePairingSettings();

    /// <summary>
    /// Apply manual Acoustic pairing settings
    /// </summary>
    void ApplyManualAcousticPairingSettings();

    /// <summary>
    /// Apply Telecare with Acoustic pairing settings
    /// </summary>
    void ApplyTelecareAcousticPairingSettings();

    /// <summary>
    /// Apply Telecare with BLE pairing settings.
    /// </summary>
    void ApplyTelecareBlePairingSettings();
        
    /// <summary>
    /// Applies Qr acoustic pairing setting
    /// </summary>
    void ApplyQrAcousticPairingSettings();

    /// <summary>
    /// Applies Telecare Qr acoustic pairing setting
    /// </summary>
    void ApplyTelecareQrAcousticPairingSettings();
        
    /// <summary>
    /// Saves the firmware version into Device information.
    /// </summary>
    void SaveFirmwareVersionIntoDeviceInformation();

    /// <summary>
    /// Gets the firmware revision.
    /// </summary>
    /// <param name="firmwareMajorVersion">Firmware major version.</param>
    /// <param name="firmwareMinorVersion">Firmware minor version.</param>
    string GetFirmwareRevision(int firmwareMajorVersion, int firmwareMinorVersion);

    /// <summary>
    /// Applies the default settings.
    /// </summary>
    /// <param name="pairingType">Pairing type.</param>
    void ApplyDefaultSettings(PairingType pairingType);

    /// <summary>
    /// Handles the pairing results.
    /// </summary>
    /// <param name="isPrepareHearingSystemSuccess">Is prepare hearing system success.</param>
    void HandlePairingResults(bool isPrepareHearingSystemSuccess);

    /// <summary>
    /// Gets the get current pairing type.
    /// </summary>
    PairingType GetCurrentPairingType { get; }
}
