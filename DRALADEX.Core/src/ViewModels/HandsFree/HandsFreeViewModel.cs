/*
 * Lets the user pick one of two hands-free modes for the connected device and writes the choice
 * through the hands-free service. The constructor starts an unawaited load that reads the current
 * mode and builds the two list entries, marking the matching one as active. A selection either
 * returns to the previous page, shows an ongoing-call alert while streaming is active, or applies
 * the new mode and then returns. While the page is shown, a lost connection sends the user back
 * once.
 */
using Component.Benchmark;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Services.HandsFree;
using DRALADEX.Core.Services.Notifications;
using System.Collections.ObjectModel;
using DRALADEX.Core.Models;
using WSA.Foundation.Logger;
using DRALADEX.Core.Services.BluetoothLE;
using Component.Consent.Abstraction.Enum;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Localization;
using Foundation.Core.Ui.MVVM;
using AsyncCommand = Component.Command.AsyncCommand;

namespace DRALADEX.Core.ViewModels.HandsFree;

public class HandsFreeViewModel : BaseViewModel
{

    /// <summary>
    /// Set back to null after each selection is handled, so the list has no selected item
    /// afterwards.
    /// </summary>
    private HandsFreeModel _selectedHandsFreeMode;

    public HandsFreeModel SelectedHandsFreeMode
    {
        get => _selectedHandsFreeMode;
        set
        {
            SetValue(ref _selectedHandsFreeMode, value);
        }
    }

    private ObservableCollection<HandsFreeModel> _handsFreeModeList;

    public ObservableCollection<HandsFreeModel> HandsFreeModeList
    {
        get => _handsFreeModeList;
        private set => SetValue(ref _handsFreeModeList, value);
    }

    public ICommand SelectionChanged { get; }

    private const string HandsFreeActive = "handsfreeactive";
    private const string HandsFreeSpeakerOnly = "handsfreespeakeronly";

    private readonly ILocalizationService _localizationService;
    private readonly INavigationService _navigationService;
    private readonly INotificationHelper _notificationHelper;
    private readonly IUiThreadService _uiThreadService;
    private readonly IHandsFreeService _handsFreeService;
    private readonly IConnectionStateProvider _connectionStateProvider;

    /// <summary>
    /// Set on the first disconnect and never cleared in this class, so only one back navigation is
    /// issued for the lifetime of the view model.
    /// </summary>
    private bool _isNavigated;
    /// <summary>
    /// Stays null until GetStateAsync succeeds. While it is null no state matches it, so no entry
    /// is created active.
    /// </summary>
    private HandsFreeState? _currentHandsFreeState;

    public HandsFreeViewModel(ILocalizationService localizationService,
                              INavigationService navigationService,
                              INotificationHelper notificationHelper,
                              IUiThreadService uiThreadService,
                              IHandsFreeService handsFreeService,
                              IConnectionStateProvider connectionStateProvider)
    {
        _localizationService = localizationService;
        _navigationService = navigationService;
        _notificationHelper = notificationHelper;
        _uiThreadService = uiThreadService;
        _handsFreeService = handsFreeService;
        _connectionStateProvider = connectionStateProvider;
        // The command ignores its parameter and reads SelectedHandsFreeMode instead.
        SelectionChanged = new AsyncCommand(_ => OnSelectionChanged());
        // The constructor does not await this task, so HandsFreeModeList stays null until the task
        // has built it.
        Task handsFreeTask = InitializeHandsFreeModesAsync();
        handsFreeTask.FireAndForgetSafeAsync();
    }

    /// <summary>
    /// Any exception from GetStateAsync is logged and the list is still built, with no entry
    /// active.
    /// </summary>
    private async Task InitializeHandsFreeModesAsync()
    {
        try
        {
            var state = await _handsFreeService.GetStateAsync();
            _currentHandsFreeState = state;
        }
        catch (Exception exception)
        {
            Log.Exception(exception);
        }

        HandsFreeModeList = new ObservableCollection<HandsFreeModel>
        {
            GetHandsFreeModel(
                handsFreeState: HandsFreeState.Active,
                title: LocalizationKeys.HandsFreeActiveTitle,
                info: LocalizationKeys.HandsFreeActiveInfo,
                image: HandsFreeActive),
            GetHandsFreeModel(
                handsFreeState: HandsFreeState.SpeakerOnly,
                title: LocalizationKeys.HandsFreeSpeakerOnlyTitle,
                info: LocalizationKeys.HandsFreeSpeakerOnlyInfo,
                image: HandsFreeSpeakerOnly),
        };
    }

    /// <summary>
    /// Localizes the title and info keys. The image string is passed on unchanged and is later used
    /// as the dialog icon name. Each model gets its own help command.
    /// </summary>
    private HandsFreeModel GetHandsFreeModel(HandsFreeState handsFreeState, string title, string info, string image)
    {
        return new HandsFreeModel(
           handsFreeState: handsFreeState,
           title: _localizationService.GetLocalizedString(title),
           description: _localizationService.GetLocalizedString(info),
           image: image,
           helpCommand: new AsyncCommand<HandsFreeModel>(OnHelpIconTapped),
           isActive: handsFreeState == _currentHandsFreeState);
    }

    /// <summary>
    /// Shows the model's already localized texts and its image in a confirm dialog.
    /// </summary>
    private async Task OnHelpIconTapped(HandsFreeModel handsFreeModel)
    {
        var alertDialog = _notificationHelper.CreateDialogBuilder()
            .WithMessage(handsFreeModel.Description)
            .WithTitle(handsFreeModel.Title)
            .WithIconName(handsFreeModel.Image)
            .Build();
        await _notificationHelper.ShowConfirmDialog(alertDialog);
    }

    /// <summary>
    /// A null selection returns at once, including the change caused by the finally block setting
    /// it to null. Picking the current mode just navigates back. While streaming is active the mode
    /// is not changed and an alert is shown instead. If SetStateAsync returns false, nothing
    /// changes except that the selection is cleared. Any exception is logged.
    /// </summary>
    private async Task OnSelectionChanged()
    {
        if (SelectedHandsFreeMode is null)
        {
            return;
        }

        try
        {
            if (SelectedHandsFreeMode.HandsFreeState == _currentHandsFreeState)
            {
                await _navigationService.GoBackAsync();
            }
            else if (await _handsFreeService.IsStreamingActiveAsync())
            {
                await ShowOngoingCallNotification();
            }
            else if (await _handsFreeService.SetStateAsync(SelectedHandsFreeMode.HandsFreeState))
            {
                SelectedHandsFreeMode.IsActive = true;
                // Switches off every entry whose state differs from the chosen one, so only the
                // chosen entry stays active.
                HandsFreeModeList.Where(x => x.HandsFreeState != SelectedHandsFreeMode.HandsFreeState).ToList().ForEach(b => b.IsActive = false);
                TrackingEventData(
                    DataTrackingContext.AppUsage,
                    DataTrackingEventType.SettingChanged,
                    DataTrackingName.HandsFreeStateChange,
                    SelectedHandsFreeMode.HandsFreeState.ToString());
                await _navigationService.GoBackAsync();
            }
        }
        catch (Exception exception)
        {
            Log.Exception(exception);
        }
        finally
        {
            SelectedHandsFreeMode = null;
        }
    }

    public override async Task OnNavigatedTo(INavigationParameters parameters)
    {
        await base.OnNavigatedTo(parameters);
        // Subscribed here and removed in OnNavigatedFrom, so disconnects are handled only while
        // the page is shown.
        _connectionStateProvider.ConnectionStateChanged += OnConnectionStateChanged;
    }

    public override Task OnNavigatedFrom(INavigationParameters parameters)
    {
        _connectionStateProvider.ConnectionStateChanged -= OnConnectionStateChanged;
        return Task.CompletedTask;
    }

    /// <summary>
    /// The flag is set before the await, so a second disconnect event arriving during navigation
    /// does not navigate again. The back navigation runs on the UI thread.
    /// </summary>
    private async void OnConnectionStateChanged(object sender, ConnectionStateEventArgs e)
    {
        if (!e.ConnectionState.IsConnected() && !_isNavigated)
        {
            _isNavigated = true;
            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                await _navigationService.GoBackAsync();
            });
        }
    }


    private Task ShowOngoingCallNotification()
    {
        var alertDialog = _notificationHelper.CreateDialogBuilder()
            .WithLocalizedMessage(LocalizationKeys.HandsFreeDuringCallErrorMessage)
            .WithLocalizedTitle(LocalizationKeys.HandsFreeDuringCallErrorTitle)
            .Build();
        return _notificationHelper.ShowConfirmDialog(alertDialog);
    }
}
