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

    public VideoCallAdapter(
        ITelecareConnectionManager telecareConnectionManager,
        IAudiologistRepository audiologistRepository,
        IBackendUrlService backendUrlService,
        IFoundationConfigurationManager foundationConfigurationManager,
        IPlatformNotificationService platformNotificationService,
        ILocalizationService localizationService)
    {
        _telecareConnectionManager = telecareConnectionManager;
        _audiologistRepository = audiologistRepository;
        _backendUrlService = backendUrlService;
        _foundationConfigurationManager = foundationConfigurationManager;
        _platformNotificationService = platformNotificationService;
        _localizationService = localizationService;
    }

    public Task<string> GetAuthTokenAsync() => _telecareConnectionManager.GetAuthenticationToken();

    public string GetVideoCallBaseUrl() => _backendUrlService.BaseUrl;

    public async Task<ZentanixDetails> GetZentanixDetailsAsync()
    {
        // The repository result itself is dereferenced; only ZentanixInformation may be null, which
        // gives null name and image.
        var zentanixInformation = (await _audiologistRepository.GetAsync()).ZentanixInformation;
        return new ZentanixDetails
        {
            Name = zentanixInformation?.ZentanixName,
            ImageEndpoint = zentanixInformation?.ImageLink,
        };
    }

    public string GetLocalizedString(string localizationKey, params string[] args) => _localizationService.GetLocalizedString(localizationKey, args);

    /// <summary>
    /// Maps the app's pairing type to the call component's own enum: StandAlone stays StandAlone,
    /// every other value becomes Paired.
    /// </summary>
    public VideoCallBleModel GetVideoCallBleModel()
    {
        return new VideoCallBleModel(_foundationConfigurationManager.PairingType is Component.Contracts.Models.PairingType.StandAlone ? Component.AudioVideoCall.Core.Models.PairingType.StandAlone : Component.AudioVideoCall.Core.Models.PairingType.Paired, _foundationConfigurationManager.PairedHiSide);
    }

    /// <summary>
    /// The acceptCallback default is null, passed through unchanged when the caller gives none.
    /// </summary>
    public void ShowDialogBox(string title, string message, string accept, string cancel = "", Action acceptCallback = default!)
    {
        _platformNotificationService.ShowDialogBox(title, message, accept, cancel, acceptCallback);
    }

    public bool IsDialogBoxShown()
    {
        return _platformNotificationService.IsDialogBoxShown();
    }

    public void CloseDialogBox()
    {
        _platformNotificationService.CloseDialogBox();
    }
}
