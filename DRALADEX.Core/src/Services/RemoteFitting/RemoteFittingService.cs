/*
 * Runs a remote fitting session on the device. RegisterRemoteFittingTrigger parses a push payload
 * into a RemoteFittingRequest and connects the trigger service to the relay. A request arriving
 * over that connection goes to StartRemoteFitting, which records the session id, attaches the end
 * handlers and sets up the cloud connection. The cloud programmer asks for consent through
 * OnCxxConfirmationRequest, which shows an auto-closing alert; ShowConfirmationDialog and
 * OnAlertClose share _remoteFittingAccepted to pass the user's answer back. An end event carrying
 * true runs EndNetworkProgram under m_Lock to tear the session down, then raises
 * EndRemoteFittingEvent.
 */
using Component.AudioVideoCall.Services.ApplicationContext;
using VideoCall.Core.Services;
using CloudProgrammer.Contracts;
using SignalRClient.Contracts;
using Component.CloudProMobile.SignalRClient.Services;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Utilities;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using VideoCall.Core.Models;
using Component.Benchmark;
using WSA.Foundation.Logger;
using LogChannels = WSA.Foundation.Logger.LogChannels;
using PairingType = Component.Contracts.Models.PairingType;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.Services.RemoteFitting;
public class RemoteFittingService : IRemoteFittingService
{
    private readonly INotificationHelper _notificationHelper;
    private readonly Component.Contracts.IUiThreadService _uiThreadService;
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly IVideoRemoteFittingComponent _videoRemoteFittingComponent;
    private readonly IRemoteFittingNotifier _remoteFittingNotifier;
    private readonly IApplicationStartupConditionProvider _applicationStartupConditionProvider;
    private readonly Microsoft.Maui.Devices.IVibration _vibration;
    private readonly ILocalizationService _localizationService;
    private readonly ICloudProgrammerService _cloudProgrammerService;
    private readonly IRFRequestTriggerService _rfRequestTriggerService;
    private readonly IPlatformNotificationService _platformNotificationService;
    private readonly IPlatformService _platformService;
    private readonly IConfigurationService _configurationService;
    private readonly IIdleTimerService _idleTimerService;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    /// <summary>
    /// A new source is created for each confirmation request, so OnAlertClose always completes the
    /// most recent one.
    /// </summary>
    private TaskCompletionSource<bool> _remoteFittingAccepted;
    /// <summary>
    /// Only EndNetworkProgram takes this lock, so overlapping teardowns run one after another.
    /// </summary>
    private readonly AsyncLock m_Lock = new AsyncLock();

    /// <summary>
    /// Raised with true only after EndNetworkProgram has finished without throwing.
    /// </summary>
    public event EventHandler<bool> EndRemoteFittingEvent;

    public RemoteFittingService(INotificationHelper notificationHelper, IVideoRemoteFittingComponent remoteFittingComponent, Component.Contracts.IUiThreadService uiThreadProvider, IRemoteFittingNotifier remoteFittingNotifier, IApplicationStartupConditionProvider applicationStartupConditionProvider, Microsoft.Maui.Devices.IVibration vibration, ILocalizationService localizationService, ICloudProgrammerService cloudProgrammerService, IRFRequestTriggerService rfRequestTriggerService, IPlatformNotificationService platformNotificationService, IPlatformService platformService, IFeatureTrackingService featureTrackingService, IConfigurationService configurationService, IIdleTimerService idleTimerService, IFoundationConfigurationManager foundationConfigurationManager)
    {
        _notificationHelper = notificationHelper;
        _videoRemoteFittingComponent = remoteFittingComponent;
        _uiThreadService = uiThreadProvider;
        _remoteFittingNotifier = remoteFittingNotifier;
        _applicationStartupConditionProvider = applicationStartupConditionProvider;
        _vibration = vibration;
        _localizationService = localizationService;
        _cloudProgrammerService = cloudProgrammerService;
        _rfRequestTriggerService = rfRequestTriggerService;
        _platformNotificationService = platformNotificationService;
        _platformService = platformService;
        _featureTrackingService = featureTrackingService;
        _configurationService = configurationService;
        _idleTimerService = idleTimerService;
        _foundationConfigurationManager = foundationConfigurationManager;
    }

    /// <summary>
    /// Starts a session from a push notification's content (the relay, hub, channel token and fitting ids it carries).
    /// </summary>
    public Task StartRemoteFitting(PushNotificationContent content)
    {
        // Guid.ToString gives the default hyphenated form, so this id compares equal in
        // StartRemoteFitting's string check against an active session created from the same Guid.
        return StartRemoteFitting(new RemoteFittingRequest
        {
            RelayUrl = content.SignalrEndpoint,
            HubName = content.SignalrHubName,
            ChannelToken = content.ChannelToken,
            TorronixId = content.ZentanixTorronixId.ToString(),
            PatientId = content.PatientAppId.ToString()
        });
    }

    public async Task StartRemoteFitting(RemoteFittingRequest configuration)
    {
        Log.Message("StartRemoteFitting");
        // This is set before the try, so it stays true even if setup later fails;
        // StopRemoteFittingInOngoingFittingSession reads it during teardown, and this class only
        // ever sets it to true.
        _videoRemoteFittingComponent.IsFittingSessionInProcess = true;

        try
        {
            // The matching call with false is in EndRemoteFitting's finally block.
            await _uiThreadService.ExecuteOnUiThread(() => _idleTimerService.SetScreenIdleTimer(true));

            // An empty TorronixId means no session is active, so handlers are attached only on this
            // branch. EndNetworkProgram detaches them, which keeps one subscription per session.
            if (_videoRemoteFittingComponent.TorronixId == Guid.Empty)
            {
                // Guid.Parse throws on a null or malformed TorronixId. It runs first, so the catch
                // below logs it before the notifier starts or any handler is attached.
                _videoRemoteFittingComponent.TorronixId = Guid.Parse(configuration.TorronixId);

                // The notifier is started before the handlers are attached, so an end event can't
                // reach EndNetworkProgram's StopRemoteFitting call on the notifier before this
                // StartRemoteFitting call has run.
                _remoteFittingNotifier.StartRemoteFitting();
                _videoRemoteFittingComponent.OnRemoteFittingEvent += EndRemoteFitting;
                _cloudProgrammerService.EndRemoteFitting += EndRemoteFitting;

                await InitializeRemoteFitting(configuration);
            }
            else if (_videoRemoteFittingComponent.TorronixId.ToString() == configuration.TorronixId)
            {
                // A repeat request for the active session restarts the programmer without
                // reattaching handlers. A request for a different id while a session is active
                // matches neither branch and is ignored, although the idle timer has already been
                // set.
                await _cloudProgrammerService.StopProgrammerService();
                await InitializeRemoteFitting(configuration);
            }
        }
        catch (Exception ex)
        {
            // Failures, including those rethrown from InitializeRemoteFitting, are logged and
            // swallowed here, so RemoteFittingRequestReceived never sees them. If setup fails
            // after the id was set, the component keeps that id.
            Log.Exception(ex);
        }
    }

    public void StopRemoteFitting()
    {
        Log.Message("StopRemoteFitting");

        try
        {
            // The acknowledgement goes out before the programmer is stopped, so it is sent over
            // the connection that is still open.
            _cloudProgrammerService.SendRemoteFittingRequestAcknowledgement(DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.CloudProSignal.IGNORE_ALERT);

            _cloudProgrammerService.StopProgrammerService();
        }
        catch (Exception ex)
        {
            Log.Exception(ex);
            // Rethrown for direct callers; StopRemoteFittingInOngoingFittingSession catches and
            // logs it during teardown.
            throw;
        }
    }

    public void SendDirectRemoteFittingResponse(DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.CloudProSignal signal)
    {
        _cloudProgrammerService.SendRemoteFittingRequestAcknowledgement(signal);
    }

    /// <summary>
    /// Logs and rethrows, so the failure surfaces in StartRemoteFitting's catch block.
    /// </summary>
    private async Task InitializeRemoteFitting(RemoteFittingRequest configuration)
    {
        Log.Message("InitializeRemoteFitting");
        try
        {
            await SetupCloudConnectionAsync(configuration);
        }
        catch (Exception ex)
        {
            Log.Exception(ex);
            throw;
        }
    }

    private async Task EndNetworkProgram()
    {
        // The lock is shared by all calls, so concurrent calls wait on each other.
        using (await m_Lock.LockAsync())
        {
            // Detaching first keeps later end events away, but an event already delivered still
            // waits on the lock and repeats the teardown after this one finishes.
            _videoRemoteFittingComponent.OnRemoteFittingEvent -= EndRemoteFitting;
            _cloudProgrammerService.EndRemoteFitting -= EndRemoteFitting;

            // Runs before ClearSession so the in-process check reads the component before it is
            // cleared.
            StopRemoteFittingInOngoingFittingSession();
            _videoRemoteFittingComponent.ClearSession();

            // The dialog, banner and notification steps need a started app; the notifier below is
            // stopped in every case.
            if (_applicationStartupConditionProvider.IsAppStarted)
            {
                if (_foundationConfigurationManager.PairingType == PairingType.WirelessConnect)
                {
                    // This awaits the user's dismissal while the lock is held, so a second
                    // teardown waits on the dialog. In this branch the banner is not hidden.
                    await DisplayRemoteFittingCompletedAlert();
                }
                else
                {
                    _videoRemoteFittingComponent.ShowHideFittingBanner(false);
                }

                // Removes the platform notification whose "type" field is "CxxRemoteFitting".
                _platformService.ClearAppNotification("type", "CxxRemoteFitting");
            }

            _remoteFittingNotifier.StopRemoteFitting();
        }
    }

    private void StopRemoteFittingInOngoingFittingSession()
    {
        try
        {
            if (_videoRemoteFittingComponent.IsFittingSessionInProcess)
            {
                StopRemoteFitting();
            }
        }
        catch (Exception e)
        {
            Log.Message("Stop Programmer Service Exception: " + e);
        }
    }

    private async Task DisplayRemoteFittingCompletedAlert()
    {
        var messageDialog = _notificationHelper.CreateDialogBuilder()
            .WithLocalizedMessage(LocalizationKeys.RemoteFittingCompletePopupMessage)
            .WithLocalizedTitle(LocalizationKeys.RemoteFittingCompletePopupTitle)
            .Build();

        await _notificationHelper.ShowConfirmDialog(messageDialog);
    }

    private async Task SetupCloudConnectionAsync(RemoteFittingRequest configuration)
    {
        Log.Message("Start SetupCloudConnectionAsync");

        // OnCxxConfirmationRequest is passed as the consent callback, so this await may include
        // the time the user takes to answer the alert. The result is recorded as
        // HIPermissionGranted.
        var result = await _cloudProgrammerService.SetupCloudConnectionAsync(configuration, OnCxxConfirmationRequest);

        await _featureTrackingService.TrackEvent(DataTrackingContext.PHD, 
            new DataTrackingEvent(DataTrackingEventType.RemoteFitting)
                { { DataTrackingName.HIPermissionGranted, result } });

        Log.Message("End SetupCloudConnectionAsync - Result " + result);
    }

    private async Task<ConfirmationResult> OnCxxConfirmationRequest(string senderText, int timeOut)
    {
        Log.Message("OnCxxConfirmationRequest entered");

        TryVibrate();

        var isUserAgreed = await ShowConfirmationDialog(timeOut);

        // Only an accepted alert yields CONFIRMED; a cancel and an auto-close are both reported as
        // CONFIRMATION_TIMEOUT.
        return isUserAgreed ? ConfirmationResult.CONFIRMED : ConfirmationResult.CONFIRMATION_TIMEOUT;
    }

    private void TryVibrate()
    {
        try
        {
            // Any exception from vibration is discarded so the confirmation dialog is still shown.
            _vibration.Vibrate();
        }
        catch
        {
        }
    }

    /// <summary>
    /// This is an async void event handler, so every exception is caught inside it; nothing could
    /// reach the object that raised the event.
    /// </summary>
    private async void EndRemoteFitting(object sender, bool shouldEnd)
    {
        try
        {
            if (shouldEnd)
            {
                // The flag is stored before teardown, so it stays set even if EndNetworkProgram
                // throws.
                await _configurationService.SetConfiguration(ConfigurationKeys.ShouldUpdateConfigurationPostRemoteFitting,
                    true);
                await EndNetworkProgram();

                EndRemoteFittingEvent?.Invoke(this, true);
            }
        }
        catch (Exception ex)
        {
            Log.Message("Error during End Network Programming: " + ex);
        }
        finally
        {
            // Runs for every event, including ones with shouldEnd false, and sets the idle timer
            // back to false.
            await _uiThreadService.ExecuteOnUiThread(() => _idleTimerService.SetScreenIdleTimer(false));
        }
    }

    public async Task RegisterRemoteFittingTrigger(string payload)
    {
        try
        {
            Log.Message("RegisterRemoteFittingTrigger entered");
            // Throws ArgumentException for an unsupported payload type, which the catch below
            // logs, so nothing is disconnected or connected.
            var remoteFittingRequest = GetRemoteFittingRequest(payload);
            // Drops any earlier trigger connection before connecting for this payload.
            _rfRequestTriggerService.Disconnect();
            // The answer to the request (SendDirectRemoteFittingResponse) goes to the fitter this push names.
            _cloudProgrammerService.SetPushNotificationContent(new PushNotificationContent
            {
                SignalrEndpoint = remoteFittingRequest.RelayUrl,
                SignalrHubName = remoteFittingRequest.HubName,
                ChannelToken = remoteFittingRequest.ChannelToken,
                ZentanixTorronixId = Guid.Parse(remoteFittingRequest.TorronixId),
                PatientAppId = Guid.Parse(remoteFittingRequest.PatientId)
            });

            await _rfRequestTriggerService.Connect(remoteFittingRequest.TorronixId,
                remoteFittingRequest.RelayUrl,
                remoteFittingRequest.ChannelToken,
                remoteFittingRequest.HubName,
                x =>
                {
                    // If the relay delivers no request, the one parsed from the payload is used.
                    // The call blocks until the whole session start, including the consent dialog,
                    // has finished.
                    RemoteFittingRequestReceived(x ?? remoteFittingRequest);
                });
        }
        catch (Exception ex)
        {
            Log.Exception(ex);
            Log.Error("Could not register for remote fitting trigger");
        }
    }

    private static RemoteFittingRequest GetRemoteFittingRequest(string payload)
    {
        // The payload is read dynamically, so a missing property reads as null instead of
        // throwing.
        dynamic msg = JsonConvert.DeserializeObject(payload);
        PushNotificationType notificationType = GetNotificationType(msg);
        switch (notificationType)
        {
            case PushNotificationType.VideoCall:
                var endpoint = "https://" + (string)msg.messageRelayEndpoint + "/signalr";
                var token = (string)msg.messageRelayToken;
                var hubName = (string)msg.messageRelayHubName;
                // VideoCall payloads carry no fitting or patient ids, so both are passed as null.
                return CreateRemoteFittingRequest(endpoint, token, hubName, null, null);
            case PushNotificationType.RemoteFittingPrivacy:
                // The privacy relay URL is used as given; when it is missing, an empty string
                // replaces null.
                var privacyRelayUrl = (string)msg.relayUrl ?? "";
                var privacyToken = (string)msg.channelToken;
                var privacyhubName = (string)msg.hubName;
                var cxxIdentifier = (string)msg.torronixId;
                var patientId = (string)msg.patientId;
                return CreateRemoteFittingRequest(privacyRelayUrl, privacyToken, privacyhubName, cxxIdentifier, patientId);
            default:
                Log.Error($"Notification Type - {notificationType} not supported");
                throw new ArgumentException($"PushNotificationType : {notificationType} is not Supported");
        }
    }

    private static RemoteFittingRequest CreateRemoteFittingRequest(string endpoint, string token, string hubName, string cxxIdentifier, string cxxPatientId)
    {
        // PatientId and TorronixPatientId always receive the same value.
        return new RemoteFittingRequest()
        {
            ChannelToken = token,
            HubName = hubName,
            TorronixId = cxxIdentifier,
            RelayUrl = endpoint,
            TorronixPatientId = cxxPatientId,
            PatientId = cxxPatientId
        };
    }

    /// <summary>
    /// An explicit "type" field always wins. It is parsed ignoring case, so "videocall" yields
    /// VideoCall. If the parse fails, the enum's default value is returned and the hub-name fields
    /// are never checked.
    /// </summary>
    private static PushNotificationType GetNotificationType(dynamic msg)
    {
        if (msg.type != null)
        {
            Enum.TryParse((string)msg.type, true, out PushNotificationType parsedType);
            return parsedType;
        }

        // hubName is checked before messageRelayHubName, so a payload carrying both is treated as
        // RemoteFittingPrivacy.
        if (msg.hubName != null)
        {
            return PushNotificationType.RemoteFittingPrivacy;
        }

        if (msg.messageRelayHubName != null)
        {
            return PushNotificationType.VideoCall;
        }

        return PushNotificationType.Unknown;
    }

    public void RemoteFittingRequestReceived(RemoteFittingRequest request)
    {
        Log.Message("SignalR remote fitting request received");
        StartRemoteFitting(request).GetAwaiter().GetResult();
    }

    private Task<bool> ShowConfirmationDialog(int timeOut)
    {
        Log.Message("OnInputFromUserAsync entered");
        // Returned before the alert appears; the task completes only when OnAlertClose runs.
        _remoteFittingAccepted = new TaskCompletionSource<bool>();
        // Not awaited, so the dialog task is returned to the caller while the alert is still being
        // scheduled on the UI thread.
        TaskExtension.FireAndForgetSafeAsync(_uiThreadService.ExecuteOnUiThread(() =>
        {
            // The message text is empty; timeOut is passed on unchanged as the alert's auto-close
            // time.
            _platformNotificationService.ShowIdleAutoCloseAlert(OnAlertClose, _localizationService.GetLocalizedString(LocalizationKeys.RemoteFittingAllowTitle), "", _localizationService.GetLocalizedString(LocalizationKeys.Ok), _localizationService.GetLocalizedString(LocalizationKeys.Cancel), timeOut);
            Log.Message("ShowIdleAutoCloseAlert finished");
        }));
        Log.Message("OnInputFromUserAsync finished");
        return _remoteFittingAccepted.Task;
    }

    private void OnAlertClose(bool isAccepted, bool isAutoClosed)
    {
        Log.Message("OnAlertClose entered");
        // Only isAccepted decides the result; an auto-closed alert is handled the same way as a
        // cancel.
        if (isAccepted)
        {
            // The result is set before the banner is scheduled, so the waiting confirmation
            // callback continues without waiting for the banner.
            _remoteFittingAccepted.SetResult(true);
            TaskExtension.FireAndForgetSafeAsync(_uiThreadService.ExecuteOnUiThread(() =>
            {
                Log.Message("UiThreadProvider for showing fitting banner entered");
                _videoRemoteFittingComponent.ShowHideFittingBanner(true);
                Log.Message("ShowHideFittingBanner finished");
            }));
        }
        else
        {
            _remoteFittingAccepted.SetResult(false);
        }
    }
}
