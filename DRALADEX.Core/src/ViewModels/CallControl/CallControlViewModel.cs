/*
 * Drives a settings page for a device's call control and sound feedback options: it reads their
 * current state from the device services and writes the user's toggle changes back. On navigation
 * it checks feature support first. It then loads, in this order, the control type, the call
 * control state, the matching localized texts and the sound feedback state, and only then marks
 * itself loaded so the two toggle commands can run. Each toggle command either pushes the new
 * value to its service or, when its UI-only flag is set, just clears that flag. A failed write
 * flips the toggle back under that flag, so the reverting change is not sent to the device.
 */
using System;
using System.Threading.Tasks;
using Component.Command;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using DRALADEX.Core.Exceptions;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.CallControl;
using DRALADEX.Core.Services.Notifications;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.General;
using WSA.Foundation.Logger;
using DRALADEX.Core.Localization;

namespace DRALADEX.Core.ViewModels.CallControl;

public class CallControlViewModel : BaseViewModel
{
    /// <summary>
    /// Values reported to tracking for both call control and sound feedback changes.
    /// </summary>
    private const string Enabled = "enabled";
    private const string Disabled = "disabled";

    private readonly ICallControlService _callControlService;
    private readonly ISoundFeedbackService _soundFeedbackService;
    private readonly ILocalizationService _localizationService;
    private readonly INavigationService _navigationService;
    private readonly INotificationHelper _notificationHelper;
    /// <summary>
    /// Built once in the constructor and reused by every BluetoothNotConnectedException handler in
    /// the class.
    /// </summary>
    private readonly Dialog _fallbackAlertDialog;

    private bool _callControlToggle;
    private bool _soundFeedbackToggle;
    private bool _isSoundFeedbackVisible;
    private CallControlSupport _callControlSupport;

    private string _title;
    private string _description;
    private string _soundFeedbackDescription;
    /// <summary>
    /// False while OnNavigatedTo is loading. CanExecuteToggleCommand returns this value, so both
    /// toggle commands report that they cannot run until loading finishes.
    /// </summary>
    private bool _isCallControlModeLoaded;
    /// <summary>
    /// When true, the next OnCallControlToggled run only clears this flag instead of calling the
    /// call control service. It is set before each programmatic change to CallControlToggle.
    /// </summary>
    private bool _updateCallControlUiOnly;
    /// <summary>
    /// Same role as UpdateCallControlUiOnly, for SoundFeedbackToggle and OnSoundFeedbackToggled.
    /// </summary>
    private bool _updateSoundFeedbackUiOnly;

    #region Public properties

    public string Title
    {
        get => _title;
        private set => SetValue(ref _title, value);
    }

    public string Description
    {
        get => _description;
        private set => SetValue(ref _description, value);
    }

    public string SoundFeedbackDescription
    {
        get => _soundFeedbackDescription;
        private set => SetValue(ref _soundFeedbackDescription, value);
    }

    public bool IsCallControlModeLoaded
    {
        get => _isCallControlModeLoaded;
        set => SetValue(ref _isCallControlModeLoaded, value);
    }

    public bool UpdateCallControlUiOnly
    {
        get => _updateCallControlUiOnly;
        set => SetValue(ref _updateCallControlUiOnly, value);
    }

    public bool UpdateSoundFeedbackUiOnly
    {
        get => _updateSoundFeedbackUiOnly;
        set => SetValue(ref _updateSoundFeedbackUiOnly, value);
    }

    public bool CallControlToggle
    {
        get => _callControlToggle;
        set => SetValue(ref _callControlToggle, value);
    }

    public bool SoundFeedbackToggle
    {
        get => _soundFeedbackToggle;
        set => SetValue(ref _soundFeedbackToggle, value);
    }

    public bool IsSoundFeedbackVisible
    {
        get => _isSoundFeedbackVisible;
        set => SetValue(ref _isSoundFeedbackVisible, value);
    }

    /// <summary>
    /// Holds whatever GetTypeOfCallControl returned, which is default(CallControlSupport) after a
    /// handled failure. Only Tapping and Mechanical change the texts in SetTypeOfCallControl.
    /// </summary>
    public CallControlSupport CallControlSupport
    {
        get => _callControlSupport;
        private set => SetValue(ref _callControlSupport, value);
    }

    public IAsyncCommand CallControlToggledCommand { get; private set; }

    public IAsyncCommand SoundFeedbackToggledCommand { get; private set; }

    #endregion

    #region Constructors

    public CallControlViewModel(
        ICallControlService callControlService,
        ISoundFeedbackService soundFeedbackService,
        ILocalizationService localizationService,
        INavigationService navigationService,
        INotificationHelper notificationHelper)
    {
        _callControlService = callControlService;
        _soundFeedbackService = soundFeedbackService;
        _localizationService = localizationService;
        _navigationService = navigationService;
        _notificationHelper = notificationHelper;
        _fallbackAlertDialog = _notificationHelper.CreateDialogBuilder()
            .WithLocalizedMessage(LocalizationKeys.CallControlConnectionError)
            .Build();

        InitializeCommands();
    }

    #endregion

    #region Lifecycle

    /// <summary>
    /// If the feature is unsupported, the page navigates back and nothing is loaded. The call
    /// control state is read before SetTypeOfCallControl because the mechanical description depends
    /// on whether call control is enabled. Each step catches the two handled exception types
    /// itself, so loading still completes after them; any other exception leaves
    /// IsCallControlModeLoaded false.
    /// </summary>
    public override async Task OnNavigatedTo(INavigationParameters parameters)
    {
        if (!await _callControlService.IsFeatureSupportedAsync())
        {
            await _navigationService.GoBackAsync();
            return;
        }
            
        IsCallControlModeLoaded = false;

        var callControlSupport = await GetTypeOfCallControl();
        await SetCallControlState();
        SetTypeOfCallControl(callControlSupport, CallControlToggle);
        await SetSoundFeedback();

        IsCallControlModeLoaded = true;
    }


    #endregion

    #region Toggle logic

    private void InitializeCommands()
    {
        CallControlToggledCommand = new AsyncCommand(OnCallControlToggled, CanExecuteToggleCommand);
        SoundFeedbackToggledCommand = new AsyncCommand(OnSoundFeedbackToggled, CanExecuteToggleCommand);
    }

    private bool CanExecuteToggleCommand(object obj)
    {
        return IsCallControlModeLoaded;
    }

    /// <summary>
    /// Marks the change as UI-only before assigning the device value, so the toggle command does
    /// not write it back. After a handled error the toggle keeps its previous value.
    /// </summary>
    private async Task SetCallControlState()
    {
        try
        {
            UpdateCallControlUiOnly = true;
            CallControlToggle = await _callControlService.IsEnabledAsync();
        }
        catch (BluetoothNotConnectedException exception)
        {
            Log.Exception(exception, descriptionPrefix: "SetCallControl() => BluetoothNotConnectedException at CallControlViewModel");
            await _notificationHelper.ShowConfirmDialog(_fallbackAlertDialog);
        }
        catch (AppBaseException exception)
        {
            Log.Exception(exception, descriptionPrefix: "SetCallControl() => AppBaseException at CallControlViewModel");
        }
        // Runs after the success path and after both handled exceptions, so the flag never stays
        // set once loading has passed this step.
        UpdateCallControlUiOnly = false;
    }

    /// <summary>
    /// Shows the sound feedback option only when the service reports support. If it is supported
    /// and read successfully, the toggle takes the device value and the method returns early. If it
    /// is unsupported or a handled error occurs, the toggle is set to false. If IsSupportedAsync
    /// itself throws, IsSoundFeedbackVisible keeps its earlier value.
    /// </summary>
    private async Task SetSoundFeedback()
    {
        try
        {
            var isSupported = await _soundFeedbackService.IsSupportedAsync();
            IsSoundFeedbackVisible = isSupported;

            if (isSupported)
            {
                var toggleState = await _soundFeedbackService.IsEnabledAsync();
                SoundFeedbackToggle = toggleState;
                return;
            }
        }
        catch (BluetoothNotConnectedException exception)
        {
            Log.Exception(exception, descriptionPrefix: "UpdateSoundFeedback() => BluetoothNotConnectedException at CallControlViewModel");
            await _notificationHelper.ShowConfirmDialog(_fallbackAlertDialog);
        }
        catch (AppBaseException exception)
        {
            Log.Exception(exception, descriptionPrefix: "UpdateSoundFeedback() => AppBaseException at CallControlViewModel");
        }
        SoundFeedbackToggle = false;
    }


    /// <summary>
    /// Returns default(CallControlSupport) when either handled exception occurs, after logging it
    /// and, for a lost Bluetooth connection, showing the fallback alert.
    /// </summary>
    private async Task<CallControlSupport> GetTypeOfCallControl()
    {
        try
        {
            return await _callControlService.GetTypeOfCallControlSupport();
        }
        catch (BluetoothNotConnectedException exception)
        {
            Log.Exception(exception, descriptionPrefix: "GetTypeOfCallControl() => BluetoothNotConnectedException at CallControlViewModel");
            await _notificationHelper.ShowConfirmDialog(_fallbackAlertDialog);
        }
        catch (AppBaseException exception)
        {
            Log.Exception(exception, descriptionPrefix: "GetTypeOfCallControl() => AppBaseException at CallControlViewModel");
        }

        return default;
    }

    /// <summary>
    /// Picks the title, description and sound feedback text by control type. Tapping uses fixed
    /// texts. Mechanical chooses its description from isCallControlEnabled; for example, false
    /// gives CallControlMechanicalDescriptionDisabled. Any other value stores the type but leaves
    /// the three texts unchanged.
    /// </summary>
    private void SetTypeOfCallControl(CallControlSupport callControlSupport, bool isCallControlEnabled)
    {
        CallControlSupport = callControlSupport;
        if (callControlSupport == CallControlSupport.Tapping)
        {
            Title = _localizationService.GetLocalizedString(LocalizationKeys.CallControlTappingTitle);
            Description = _localizationService.GetLocalizedString(LocalizationKeys.CallControlTappingDescription);
            SoundFeedbackDescription = _localizationService.GetLocalizedString(LocalizationKeys.CallControlSoundFeedbackTappingDescription);
        }
        else if (callControlSupport == CallControlSupport.Mechanical)
        {
            Title = _localizationService.GetLocalizedString(LocalizationKeys.CallControlMechanicalTitle);
            var descriptionKey = isCallControlEnabled ? LocalizationKeys.CallControlMechanicalDescription : LocalizationKeys.CallControlMechanicalDescriptionDisabled;
            Description = _localizationService.GetLocalizedString(descriptionKey);
            SoundFeedbackDescription = _localizationService.GetLocalizedString(LocalizationKeys.CallControlSoundFeedbackDescription);
        }
    }

    #region Call Control logic

    /// <summary>
    /// Reads CallControlToggle after it has already changed, so true means the user switched it on
    /// and EnableCallControl runs. When UpdateCallControlUiOnly is set, the run came from a
    /// programmatic change, so the flag is consumed and no service call is made.
    /// </summary>
    private async Task OnCallControlToggled(object args)
    {
        if (!UpdateCallControlUiOnly)
        {
            if (CallControlToggle)
            {
                await EnableCallControl();
            }
            else
            {
                await DisableCallControl();
            }
        }
        else
        {
            UpdateCallControlUiOnly = false;
        }
    }

    /// <summary>
    /// isSuccess stays false when EnableAsync throws a handled exception or returns false, and in
    /// both cases the toggle is reverted. Only a successful enable is tracked.
    /// </summary>
    private async Task EnableCallControl()
    {
        var isSuccess = false;
        try
        {
            isSuccess = await _callControlService.EnableAsync();
        }
        catch (BluetoothNotConnectedException exception)
        {
            Log.Exception(exception, descriptionPrefix: "EnableCallControl() => BluetoothNotConnectedException at CallControlViewModel");
            await _notificationHelper.ShowConfirmDialog(_fallbackAlertDialog);
        }
        catch (AppBaseException exception)
        {
            Log.Exception(exception, descriptionPrefix: "EnableCallControl() => AppBaseException at CallControlViewModel");
        }

        if (isSuccess)
        {
            TrackCallControl(Enabled);
        }
        else
        {
            UndoCallControlStateChange();
        }
    }

    /// <summary>
    /// Mirrors EnableCallControl: a false result or a handled exception reverts the toggle, and
    /// only success is tracked, with the Disabled value.
    /// </summary>
    private async Task DisableCallControl()
    {
        var isSuccess = false;
        try
        {
            isSuccess = await _callControlService.DisableAsync();
        }
        catch (BluetoothNotConnectedException exception)
        {
            Log.Exception(exception, descriptionPrefix: "DisableCallControl() => BluetoothNotConnectedException at CallControlViewModel");
            await _notificationHelper.ShowConfirmDialog(_fallbackAlertDialog);
        }
        catch (AppBaseException exception)
        {
            Log.Exception(exception, descriptionPrefix: "DisableCallControl() => AppBaseException at CallControlViewModel");
        }

        if (isSuccess)
        {
            TrackCallControl(Disabled);
        }
        else
        {
            UndoCallControlStateChange();
        }
    }

    /// <summary>
    /// Sets the UI-only flag before flipping, so the toggle command triggered by the flip does not
    /// call the service again. Example: the user turns call control on and EnableAsync returns
    /// false. The toggle goes back to false with the flag set, and the next OnCallControlToggled
    /// only clears the flag.
    /// </summary>
    private void UndoCallControlStateChange()
    {
        UpdateCallControlUiOnly = true;
        CallControlToggle = !CallControlToggle;
    }

    /// <summary>
    /// Chooses the tracking name from the stored control type. Mechanical maps to
    /// MechanicalControlStatus; every other value, including the default after a failed type query,
    /// maps to TapControlStatus.
    /// </summary>
    private void TrackCallControl(string value)
    {
        var name = CallControlSupport == CallControlSupport.Mechanical
            ? DataTrackingName.MechanicalControlStatus
            : DataTrackingName.TapControlStatus;

        TrackingEventData(
            DataTrackingContext.AppUsage,
            DataTrackingEventType.SettingChanged,
            name,
            value);
    }

    #endregion

    #region Sound Feedback logic

    /// <summary>
    /// Same flow as OnCallControlToggled, using SoundFeedbackToggle and UpdateSoundFeedbackUiOnly.
    /// </summary>
    private async Task OnSoundFeedbackToggled(object args)
    {
        if (!UpdateSoundFeedbackUiOnly)
        {
            if (SoundFeedbackToggle)
            {
                await EnableSoundFeedback();
            }
            else
            {
                await DisableSoundFeedback();
            }
        }
        else
        {
            UpdateSoundFeedbackUiOnly = false;
        }
    }

    /// <summary>
    /// A handled exception or a false result reverts the toggle through
    /// UndoSoundFeedbackStateChange. Only success is tracked under SoundFeedbackStatus.
    /// </summary>
    private async Task EnableSoundFeedback()
    {
        var isSuccess = false;
        try
        {
            isSuccess = await _soundFeedbackService.EnableAsync();
        }
        catch (BluetoothNotConnectedException exception)
        {
            Log.Exception(exception, descriptionPrefix: "EnableSoundFeedback() => BluetoothNotConnectedException at CallControlViewModel");
            await _notificationHelper.ShowConfirmDialog(_fallbackAlertDialog);
        }
        catch (AppBaseException exception)
        {
            Log.Exception(exception, descriptionPrefix: "EnableSoundFeedback() => AppBaseException at CallControlViewModel");
        }

        if (isSuccess)
        {
            TrackingEventData(
            DataTrackingContext.AppUsage,
            DataTrackingEventType.SettingChanged,
            DataTrackingName.SoundFeedbackStatus,
            Enabled);
        }
        else
        {
            UndoSoundFeedbackStateChange();
        }
    }

    /// <summary>
    /// Mirrors EnableSoundFeedback, using DisableAsync and the Disabled tracking value.
    /// </summary>
    private async Task DisableSoundFeedback()
    {
        var isSuccess = false;
        try
        {
            isSuccess = await _soundFeedbackService.DisableAsync();
        }
        catch (BluetoothNotConnectedException exception)
        {
            Log.Exception(exception, descriptionPrefix: "DisableSoundFeedback() => BluetoothNotConnectedException at CallControlViewModel");
            await _notificationHelper.ShowConfirmDialog(_fallbackAlertDialog);
        }
        catch (AppBaseException exception)
        {
            Log.Exception(exception, descriptionPrefix: "DisableSoundFeedback() => AppBaseException at CallControlViewModel");
        }

        if (isSuccess)
        {
            TrackingEventData(
            DataTrackingContext.AppUsage,
            DataTrackingEventType.SettingChanged,
            DataTrackingName.SoundFeedbackStatus,
            Disabled);
        }
        else
        {
            UndoSoundFeedbackStateChange();
        }
    }

    /// <summary>
    /// Sets the flag first and then flips, so the resulting command run skips the service.
    /// </summary>
    private void UndoSoundFeedbackStateChange()
    {
        UpdateSoundFeedbackUiOnly = true;
        SoundFeedbackToggle = !SoundFeedbackToggle;
    }

    #endregion

    #endregion
}
