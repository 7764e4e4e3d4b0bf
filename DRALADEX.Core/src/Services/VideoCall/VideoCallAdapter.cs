/*
 * Serves as the app-side adapter for the video call component: each method forwards to one
 * injected service and reads values at call time, without caching them. The only state is the
 * event's subscriber list, which fills and empties through the Register and UnRegister pair around
 * the provider's HearingSystemSelected event. Pairing data is translated from the app's enums to
 * the call component's enums before it is handed back.
 */
using VideoCall.Core.Models;
using VideoCall.Core.Services;

using Microsoft.Maui.ApplicationModel;

using Component.Contracts;
using Component.Telecare.Core.Abstractions;
using DRALADEX.Core.Services.Repositories;
using Component.Contracts.Models;

using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.EnumTypes;
using BleWrapper.Core.Contracts;

namespace DRALADEX.Core.Services.VideoCall;

/// <summary>
/// Bridges the video call component to app services: token, backend URL, professional details,
/// localization, pairing and dialogs.
/// </summary>
public class VideoCallAdapter : IVideoCallAdapter
{
    private readonly ITelecareConnectionManager _telecareConnectionManager;

    private readonly IAudiologistRepository _audiologistRepository;

    private readonly IBackendUrlService _backendUrlService;

    private readonly IFoundationConfigurationManager _foundationConfigurationManager;

    private readonly IPlatformNotificationService _platformNotificationService;

    private readonly ILocalizationService _localizationService;

    /// <summary>
    /// Used for two things: its SelectedHearingSystem is read on demand, and its
    /// HearingSystemSelected event drives OnBleHearingSystemCreated.
    /// </summary>
    private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;

    public VideoCallAdapter(
        ITelecareConnectionManager telecareConnectionManager,
        IAudiologistRepository audiologistRepository,
        IBackendUrlService backendUrlService,
        IFoundationConfigurationManager foundationConfigurationManager,
        IPlatformNotificationService platformNotificationService,
        ILocalizationService localizationService,
        ISelectedHearingSystemProvider selectedHearingSystemProvider)
    {
        _selectedHearingSystemProvider = selectedHearingSystemProvider;
        _telecareConnectionManager = telecareConnectionManager;
        _audiologistRepository = audiologistRepository;
        _backendUrlService = backendUrlService;
        _foundationConfigurationManager = foundationConfigurationManager;
        _platformNotificationService = platformNotificationService;
        _localizationService = localizationService;
    }

    /// <summary>
    /// The token is requested from the connection manager on every call; this class keeps no copy
    /// between calls.
    /// </summary>
    public Task<string> GetAuthTokenAsync() => _telecareConnectionManager.GetAuthenticationToken();

    /// <summary>
    /// Read fresh each time, so a changed base URL is seen by the next call.
    /// </summary>
    public string GetVideoCallBaseUrl() => _backendUrlService.BaseUrl;

    public async Task<ZentanixDetails> GetZentanixDetailsAsync()
    {
        // The repository result itself is dereferenced; only ZentanixInformation may be null, which
        // gives null name and image.
        var zentanixInformation = (await _audiologistRepository.GetAsync()).zentanixInformation;
        return new ZentanixDetails
        {
            Name = zentanixInformation?.ZentanixName,
            ImageUrl = zentanixInformation?.ImageLink,
        };
    }

    public string GetLocalizedString(string localizationKey) => _localizationService.GetLocalizedString(localizationKey);

    /// <summary>
    /// The localized text is a format template, for example "Call in {0} min" with args ["5"] gives
    /// "Call in 5 min"; string.Format throws FormatException when the template uses an index the
    /// args do not supply.
    /// </summary>
    public string GetLocalizedString(string localizationKey, params string[] args) => string.Format(_localizationService.GetLocalizedString(localizationKey), args);

    /// <summary>
    /// Raised once a hearing system is selected after <see cref="RegisterBleSystemConnectionChanges"/>.
    /// </summary>
    public event Action OnBleHearingSystemCreated;

    public IBleHearingSystem GetBleHearingSystem() => _selectedHearingSystemProvider.SelectedHearingSystem;

    public void RegisterBleSystemConnectionChanges()
    {
        // Each += adds another handler, so registering twice without unregistering raises
        // OnBleHearingSystemCreated twice per selection.
        _selectedHearingSystemProvider.HearingSystemSelected += OnHearingSystemSelected;
    }

    public void UnRegisterBleSystemConnectionChanges()
    {
        // Removes one registration; removing when none was added changes nothing.
        _selectedHearingSystemProvider.HearingSystemSelected -= OnHearingSystemSelected;
    }

    /// <summary>
    /// The selected system passed in is dropped; subscribers get it through GetBleHearingSystem.
    /// </summary>
    private void OnHearingSystemSelected(object sender, IBleHearingSystem bleHearingSystem)
    {
        // With no subscribers the selection is ignored.
        OnBleHearingSystemCreated?.Invoke();
    }

    /// <summary>
    /// Maps the app's pairing type to the call component's own enum: a telecare BLE pairing stays
    /// TelecareBle, every other value becomes Other. The paired side maps onto the call's side.
    /// </summary>
    public VideoCallBleModel GetVideoCallBleModel()
    {
        // PairingType and PairedHiSide are read separately from the configuration manager at the
        // moment of the call.
        var pairingType = _foundationConfigurationManager.PairingType is Component.Contracts.Models.PairingType.TeleCareBle
            ? global::VideoCall.Core.Models.PairingType.TelecareBle
            : global::VideoCall.Core.Models.PairingType.Other;
        return new VideoCallBleModel(pairingType, ToSideType(_foundationConfigurationManager.PairedHiSide));
    }

    private static SideType ToSideType(EarSide earSide)
    {
        switch (earSide)
        {
            case EarSide.Left:
                return SideType.Left;
            case EarSide.Right:
                return SideType.Right;
            case EarSide.Both:
                return SideType.Both;
            // Any EarSide other than Left, Right or Both, including values outside the defined
            // ones, maps to SideType.None.
            default:
                return SideType.None;
        }
    }

    /// <summary>
    /// The acceptCallback default is null, passed through unchanged when the caller gives none.
    /// </summary>
    public void ShowDialogBox(string title, string message, string accept, string cancel = "", Action acceptCallback = default!)
    {
        // Parameters go through unchanged, so an empty cancel text and a null callback reach the
        // platform service as they are.
        _platformNotificationService.ShowDialogBox(title, message, accept, cancel, acceptCallback);
    }

    public bool IsDialogBoxShown()
    {
        // Reports the platform service's state; this class does not track which dialog it opened.
        return _platformNotificationService.IsDialogBoxShown();
    }

    public void CloseDialogBox()
    {
        // Closes through the platform service whether or not this adapter opened the dialog.
        _platformNotificationService.CloseDialogBox();
    }
}
