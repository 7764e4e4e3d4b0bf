/*
 * Builds the login request bodies for the two telecare connection ways, serial number and web
 * code. Both public methods first call CreateRequest, which fills a TelecareConnectionRequest with
 * push tokens, app and OS details, locale, time zone, password and brand ids. Each method then
 * maps that request with Mapster into its way-specific subtype and sets the one field that
 * differs. CreateRequest also writes the app branding type into the configuration manager, so
 * every request built has that side effect.
 */
using Mapster;
using MapsterMapper;
using Microsoft.Maui.Devices;

using DRALADEX.Core.Interfaces.ViewModels.PairingSetup.Telecare;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Tracking;
using System.Globalization;

namespace DRALADEX.Core.Services.Telecare.Connection;

public class RequestDataService : IRequestDataService
{
    private readonly INotificationTokens _notificationTokens;
    private readonly IConfigurationManager _configurationManager;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly ITelecareSetupHelper _telecareSetupHelper;
    private readonly ITelecareBrandService _telecareBrandService;
    private readonly IDeviceInfo _deviceInfo;
    private readonly IVersionTrackingService _versionTracking;
    private readonly IMapper _mapper;

    public RequestDataService(
        INotificationTokens notificationTokens
        , IConfigurationManager configurationManager
        , IFoundationConfigurationManager foundationConfigurationManager
        , ITelecareSetupHelper telecareSetupHelper
        , IDeviceInfo deviceInfo
        , IVersionTrackingService versionTracking
        , ITelecareBrandService telecareBrandService
    )
    {
        _notificationTokens = notificationTokens;
        _configurationManager = configurationManager;
        _foundationConfigurationManager = foundationConfigurationManager;
        _telecareSetupHelper = telecareSetupHelper;
        _deviceInfo = deviceInfo;
        _versionTracking = versionTracking;
        _telecareBrandService = telecareBrandService;

        // The mapper is built here rather than injected. With RequireExplicitMapping, only the two
        // registered type pairs can be mapped, and Mapster rejects any other pair instead of
        // mapping it by convention.
        var config = new TypeAdapterConfig { RequireExplicitMapping = true };
        config.NewConfig<TelecareConnectionRequest, SerialNumberTelecareConnectionRequest>();
        config.NewConfig<TelecareConnectionRequest, WebCodeTelecareConnectionRequest>();

        _mapper = new Mapper(config);
    }

    public virtual SerialNumberTelecareConnectionRequest GetTelecareConnectionFlowLoginRequestData(
        SerialNumber serialNumber
        , string password
    )
    {
        var baseRequest = CreateRequest(password);
        // The mapper copies the base request's shared fields into a new
        // SerialNumberTelecareConnectionRequest. The serial number has no counterpart in the base
        // request, so it is set afterwards.
        var serialNumberConnectionRequest = _mapper.Map<SerialNumberTelecareConnectionRequest>(baseRequest);
        serialNumberConnectionRequest.SerialNumber = serialNumber;

        return serialNumberConnectionRequest;
    }

    public WebCodeTelecareConnectionRequest GetTelecareConnectionFlowLoginRequestData(string webCode, string password)
    {
        var baseRequest = CreateRequest(password);
        var serialNumberConnectionRequest = _mapper.Map<WebCodeTelecareConnectionRequest>(baseRequest);
        serialNumberConnectionRequest.WebCode = webCode;

        return serialNumberConnectionRequest;
    }

    private TelecareConnectionRequest CreateRequest(string password)
    {
        // Tokens held by INotificationTokens win, and the values stored in the configuration
        // manager are used only when those are null. OsType is the platform name in upper case, so
        // Android becomes ANDROID. BrandDisplayId stays null when there are no shared brand ids,
        // otherwise each id is cast to int.
        var request = new TelecareConnectionRequest
        {
            DeviceToken = _notificationTokens.DeviceToken ?? _configurationManager.DeviceToken,
            VoipToken = _notificationTokens.VoipToken ?? _configurationManager.VoipToken,
            AppVersion = _versionTracking.CurrentVersion,
            OsType = _deviceInfo.Platform.ToString().ToUpperInvariant(),
            OsVersion = _deviceInfo.VersionString,
            Locale = CultureInfo.CurrentCulture.Name,
            DeviceTimeZone = _telecareSetupHelper.GetDeviceTimeZone(),
            PreferredPassword = password,
            BrandDisplayId = _telecareBrandService.TelecareSharedBrandDisplayIds?.Select(id => (int)id).ToList()
        };

        // The configuration manager's branding type is set from AppBrand before AppRecord is read.
        // The request's own AppBrandingType comes from AppRecord, not directly from AppBrand.
        _configurationManager.AppBrandingType = Convert.ToString(_foundationConfigurationManager.AppBrand);
        request.AppBrandingType = _configurationManager.AppRecord.ToString();

        return request;
    }
}
