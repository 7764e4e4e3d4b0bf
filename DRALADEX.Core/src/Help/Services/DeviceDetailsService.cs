/*
 * Writes the diagnostic lines of the support email into a StringBuilder that the caller supplies.
 * Each public method appends its own block of "label : value" lines, with the labels taken from
 * localization. EmailDetailService calls GetDeviceDetails, GetHiDetails and GetPairingDetail in
 * that order on one builder. Hearing-instrument lines are added only for some pairing types. They
 * draw on the device information manager for hardware and model numbers, the firmware rule-set
 * provider for firmware, and the BLE hearing system's discovery data for per-side serial numbers.
 */
using System.Text;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Maui.Devices;
using DRALADEX.Core.Help.Contracts;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Locator.Basic;
using WSA.Foundation.Shared.Abstractions.Models;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Help.Services;

public class DeviceDetailsService : IDeviceDetailsService
{
    /// <summary>
    /// The value is a line break, so the left and right entries land on separate lines wherever
    /// this separator is used.
    /// </summary>
    private const string CharacterSpace = "\n";
    /// <summary>
    /// The non-breaking spaces around the colon keep the side label and colon together when the
    /// mail client wraps text.
    /// </summary>
    private const string LeftEarsideTitle = "Left\u00A0:\u00A0";
    private const string RightEarsideTitle = "Right\u00A0:\u00A0";
    private readonly ILocalizationService _localizationService;
    private readonly AppStatus _appStatus;
    private readonly IPlatformService _platformService;
    private readonly ILocalizationManager _localizationManager;
    private readonly IDeviceInformationManager _deviceInformationManager;
    private readonly IDeviceFirmwareRuleSetProvider _deviceFirmwareRuleSetProvider;
    private readonly IHearingSystemProvider _hearingSystemProvider;

    public DeviceDetailsService(ILocalizationService localizationService, AppStatus appStatus , IPlatformService platformService , ILocalizationManager localizationManager, IDeviceInformationManager deviceInformationManager, IDeviceFirmwareRuleSetProvider deviceFirmwareRuleSetProvider, IHearingSystemProvider hearingSystemProvider)
    {
        _localizationService = localizationService;
        _appStatus = appStatus;
        _platformService = platformService;
        _localizationManager = localizationManager;
        _deviceInformationManager = deviceInformationManager;
        _deviceFirmwareRuleSetProvider = deviceFirmwareRuleSetProvider;
        _hearingSystemProvider = hearingSystemProvider;
    }
    /// <summary>
    /// The setup type is written by its enum name, not as a localized string.
    /// </summary>
    public void GetPairingDetail(StringBuilder prepopulatedContent)
    {
        prepopulatedContent.AppendLine(_localizationService.GetLocalizedString(LocalizationKeys.ContactUsPairingType) + " : " + _appStatus.currentSetupType.ToString());
    }

    public void GetDeviceDetails(StringBuilder prepopulatedContent)
    {
        // These two services are resolved from the locator on every call instead of being injected
        // through the constructor.
        var versionTrackingService = BasicLocator.CurrentBasic.Resolve<IVersionTrackingService>();
        var deviceInfo = BasicLocator.CurrentBasic.Resolve<IDeviceInfo>();

        prepopulatedContent.AppendLine(_localizationService.GetLocalizedString(LocalizationKeys.ContactUsDeviceType) + " : " + _platformService.GetDeviceName());
        // The platform value is converted with the invariant culture and followed by the OS
        // version string, giving "<label> : <platform> <version>".
        prepopulatedContent.AppendLine(_localizationService.GetLocalizedString(LocalizationKeys.ContactUsOsVersion) + " : " + Convert.ToString(ElviRioData.ApplicationPlatform, System.Globalization.CultureInfo.InvariantCulture) + " " + deviceInfo.VersionString);
        // The app-version label is a format string filled with the localized app name.
        prepopulatedContent.AppendLine(_localizationService.GetLocalizedString(LocalizationKeys.ContactUsAppVersion, _localizationService.GetLocalizedString(LocalizationKeys.AppName)) + " : " + versionTrackingService.CurrentVersion);
        prepopulatedContent.AppendLine(_localizationService.GetLocalizedString(LocalizationKeys.ContactUsCountry) + " : " + _localizationManager.GetCountryName());
    }

    /// <summary>
    /// Other setup types add nothing here, so their emails have no hardware, firmware, model or
    /// serial lines.
    /// </summary>
    public void GetHiDetails(StringBuilder prepopulatedContent)
    {
        // Get Device HWVersion and Firmware version only if device is HI, ie PairingType is "Hybrid/Wireless/SP"
        if (_appStatus.currentSetupType == PairingType.Hybrid || _appStatus.currentSetupType == PairingType.Wireless || _appStatus.currentSetupType == PairingType.SP)
        {
            var hardwareRevision = _deviceInformationManager.HardwareRevision;
            prepopulatedContent.AppendLine(_localizationService.GetLocalizedString(LocalizationKeys.ContactUsHardwareVersion) + " : " + hardwareRevision);

            prepopulatedContent.AppendLine(_localizationService.GetLocalizedString(LocalizationKeys.ContactUsFirmwareVersion) + " : " + _deviceFirmwareRuleSetProvider.GetVersion());

            GetHiModel(prepopulatedContent);

            // Logs the entire builder, not only this block. Called from EmailDetailService, the
            // log entry also holds the hint text and the device details appended earlier.
            Log.Message($"The Hi details shown in the email body is {prepopulatedContent}");
        }
    }

    /// <summary>
    /// Both parts go through AppendLine, so an empty model or serial string still leaves an empty
    /// line in the email.
    /// </summary>
    private void GetHiModel(StringBuilder populatedContent)
    {
        populatedContent.AppendLine(GetDeviceModelText());

        populatedContent.AppendLine(GetHiSerialNumbers());
    }

    /// <summary>
    /// Returns an empty string when there is no BLE hearing system or no sides. The emptiness check
    /// reads the provider's Sides, while the two-side test below reads the BLE system's Sides.
    /// </summary>
    private string GetHiSerialNumbers()
    {
        var serialNumbers = new StringBuilder();

        if (_hearingSystemProvider.BleHearingSystem == null)
        {
            Log.Message("Cannot get the serial number as BLE hearing system does not exist.");
            return string.Empty;
        }

        if (!_hearingSystemProvider.Sides.Any())
        {
            Log.Message("Cannot get the serial number as BLE hearing system does not have any sides.");
            return string.Empty;
        }

        // With exactly two sides the result is the left entry, a line break, then the right entry.
        if (_hearingSystemProvider.BleHearingSystem.Sides.Count() == 2)
        {
            serialNumbers.Append(FetchSerialNumber(Side.Left));
            serialNumbers.Append(CharacterSpace);
            serialNumbers.Append(FetchSerialNumber(Side.Right));
        }
        else
        {
            // With any other count, HasSide(Left) decides which side is used. A system without a
            // left side is reported as right without a further check.
            serialNumbers.Append(_hearingSystemProvider.BleHearingSystem.HasSide(Side.Left) ? FetchSerialNumber(Side.Left) : FetchSerialNumber(Side.Right));
        }

        return serialNumbers.ToString();
    }

    /// <summary>
    /// Each model number that is present adds one labeled entry. With left "A" and right "B" the
    /// text is "&lt;model label&gt; : Left : A", a line break, then "&lt;model label&gt; : Right :
    /// B". With only a right model, the text begins with the line break.
    /// </summary>
    private string GetDeviceModelText()
    {
        var text = new StringBuilder();

        if(!string.IsNullOrEmpty(_deviceInformationManager.ModelNumberLeft))
        {
            text.Append(_localizationService.GetLocalizedString(LocalizationKeys.ContactUsHiModel) + " : ");
            text.Append(LeftEarsideTitle);
            text.Append(_deviceInformationManager.ModelNumberLeft);
        }

        if(! string.IsNullOrEmpty(_deviceInformationManager.ModelNumberRight))
        {
            text.Append(CharacterSpace);

            text.Append(_localizationService.GetLocalizedString(LocalizationKeys.ContactUsHiModel) + " : ");
            text.Append(RightEarsideTitle);
            text.Append(_deviceInformationManager.ModelNumberRight);
        }

        Log.Message($"The Model number to be shown in the email body is {text}");

        return text.ToString();
    }

    /// <summary>
    /// Builds "&lt;serial label&gt; : Left : &lt;serial&gt;" or the Right form. The serial number
    /// for that side is read from the BLE system's discovery information.
    /// </summary>
    private string FetchSerialNumber(Side side)
    {
        return _localizationService.GetLocalizedString(LocalizationKeys.ContactUsSerialNumber) + " : " + (side == Side.Left ? LeftEarsideTitle : RightEarsideTitle) +
               _hearingSystemProvider.BleHearingSystem.DiscoveryInformation().GetSerialNumber(side);
    }
}
