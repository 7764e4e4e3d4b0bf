/*
 * Lists the TV sound devices that the TV sound service reports as paired and lets the user unpair
 * one of them. Navigating to the page runs InitializeTvSoundList, which shows a loading indicator,
 * refills PairedTvSoundDeviceList and sets IsNoDevicePaired. Tapping a device opens a confirmation
 * dialog, and that dialog's unpair button calls PerformUnpair, which reloads the list when it
 * succeeds. When loading or unpairing throws an AppBaseException, a dialog appears whose Try Again
 * button runs the same load or unpair again.
 */
using System.Collections.ObjectModel;
using AsyncAwaitBestPractices.MVVM;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.TvSound;
using WSA.Foundation.Bluetooth.Abstractions.Exceptions;
using WSA.Foundation.General;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.ViewModels.TvSound
{
    /// <summary>
    /// Handles the interactions with paired TV Sound devices.
    /// </summary>
    public class TvSoundUnpairingViewModel : BaseViewModel
    {
        private readonly Services.TvSound.ITvSoundService _tvSoundService;
        private readonly INativeActivityIndicator _nativeActivityIndicator;
        private readonly ILocalizationService _localizationService;
        private readonly INotificationHelper _notificationHelper;
        private readonly INavigationService _navigationService;
        /// <summary>
        /// Created once in the constructor and afterwards cleared and refilled in place, so the
        /// bound instance stays the same.
        /// </summary>
        private ObservableCollection<TvSoundDevice> _pairedTvSoundDeviceList;
        private bool _isNoDevicePaired;

        /// <summary>
        /// Paired TV Sound devices.
        /// This property will be updates whenever there is an update in the
        /// List.
        /// </summary>
        public ObservableCollection<TvSoundDevice> PairedTvSoundDeviceList
        {
            get => _pairedTvSoundDeviceList;
            set => SetValue(ref _pairedTvSoundDeviceList, value);
        }

        /// <summary>
        /// Asynchronous command executed when user taps a TV sound device in the list.
        /// </summary>
        public IAsyncCommand<TvSoundDevice> ItemTappedCommand { get; }

        /// <summary>
        /// Flag indicating if TV Sound paired device list is empty.
        /// </summary>
        public bool IsNoDevicePaired
        {
            get => _isNoDevicePaired;
            set => SetValue(ref _isNoDevicePaired, value);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="TvSoundUnpairingViewModel"/> class.
        /// </summary>
        /// <param name="tvSoundService">Provides the common interface to the APIs from the Bluetooth Foundation project to TV Sounds.</param>
        /// <param name="nativeActivityIndicator">Indicator to show the progress of tasks.</param>
        /// <param name="localizationService">Provides the details to manage the localization.</param>
        /// <param name="notificationHelper">A helper class to configure and display different type of dialogs.</param>
        /// <param name="navigationService">Provides ability to navigate between application pages.</param>
        public TvSoundUnpairingViewModel(Services.TvSound.ITvSoundService tvSoundService, INativeActivityIndicator nativeActivityIndicator, ILocalizationService localizationService, INotificationHelper notificationHelper, INavigationService navigationService)
        {
            _tvSoundService = tvSoundService;
            _nativeActivityIndicator = nativeActivityIndicator;
            _localizationService = localizationService;
            _notificationHelper = notificationHelper;
            _navigationService = navigationService;
            // The tapped device goes straight to ShowUnpairTvSoundDeviceDialog, and nothing is
            // unpaired until the user picks a button in that dialog.
            ItemTappedCommand = new AsyncCommand<TvSoundDevice>(ShowUnpairTvSoundDeviceDialog);
            // Created here so that FetchPairedTvSoundDeviceList can call Clear and Add on it
            // without a null check.
            PairedTvSoundDeviceList = new ObservableCollection<TvSoundDevice>();
        }

        /// <summary>
        /// Initialized the TV sound list when the user navigate to this page.
        /// </summary>
        /// <param name="parameters">Navigation including incoming or outgoing
        /// parameter data.</param>
        /// <returns>The task representing the send asynchronous operation.</returns>
        public override async Task OnNavigatedTo(INavigationParameters parameters)
        {
            // The fetch is awaited before the base handler runs, including the call that shows any
            // failure dialog.
            await InitializeTvSoundList();
            await base.OnNavigatedTo(parameters);
        }

        private async Task InitializeTvSoundList()
        {
            string loadingText = _localizationService.GetLocalizedString(LocalizationKeys.TvSoundLoadingText);
            _nativeActivityIndicator.ShowLoadingView(loadingText, true);
            // Only AppBaseException is caught inside the fetch. Any other exception propagates
            // from here, and the dismiss below is skipped.
            await FetchPairedTvSoundDeviceList();
            // On the failure path FetchTvSoundDeviceListFailed has already dismissed the
            // indicator, so here it is dismissed a second time.
            _nativeActivityIndicator.DismissLoadingView();
        }

        private async Task FetchPairedTvSoundDeviceList()
        {
            try
            {
                // Because the list is cleared before the service call, a failed fetch leaves it
                // empty rather than still showing earlier devices.
                PairedTvSoundDeviceList.Clear();
                var pairedDevices = await _tvSoundService.GetPairedTvSoundDevices();
                foreach (var device in pairedDevices)
                {
                    // Each service result is wrapped in a TvSoundDevice. The wrapper's TvStreamer
                    // is what PerformUnpair later passes back to the service.
                    PairedTvSoundDeviceList.Add(new Models.TvSoundDevice(device));
                }

                // If the service returns no devices, Count is 0 and the flag becomes true. If it
                // returns two, the flag is false. On a caught failure this line is skipped and the
                // flag keeps its previous value.
                IsNoDevicePaired = PairedTvSoundDeviceList.Count == 0;
            }
            catch (AppBaseException)
            {
                // The loading indicator is still shown at this point, so
                // FetchTvSoundDeviceListFailed dismisses it before it shows its dialog.
                await FetchTvSoundDeviceListFailed();
            }
        }

        private Task FetchTvSoundDeviceListFailed()
        {
            _nativeActivityIndicator.DismissLoadingView();

            // The button roles are swapped against their labels: the cancel button carries the Try
            // Again text and reloads the list, and the confirm button carries the Cancel text and
            // navigates back. A retry re-enters InitializeTvSoundList, so a repeated failure
            // brings this dialog back.
            var dialog = _notificationHelper.CreateDialogBuilder()
                                .WithLocalizedTitle(LocalizationKeys.TvSoundListFailureTitle)
                                .WithLocalizedMessage(LocalizationKeys.TvSoundListFailureDesc)
                                .WithLocalizedCancelButtonText(LocalizationKeys.TryAgain)
                                .WithLocalizedConfirmButtonText(LocalizationKeys.Cancel)
                                .WithCancelAction(async () =>
                                {
                                    await InitializeTvSoundList();
                                })
                                .WithConfirmAction(async () =>
                                {
                                    await _navigationService.GoBackAsync();
                                })
                                .WithVerticalLayout()
                                .Build();
            return _notificationHelper.ShowConfirmCancelInlineDialog(dialog);
        }

        private Task ShowUnpairTvSoundDeviceDialog(TvSoundDevice tvSound)
        {
            // The cancel-side button is labelled with the unpair text and runs PerformUnpair. The
            // confirm button is labelled Cancel, has no action and only closes the dialog.
            var dialog = _notificationHelper.CreateDialogBuilder()
                                    .WithLocalizedTitle(LocalizationKeys.TvSoundUnpairTitle)
                                    .WithLocalizedMessage(LocalizationKeys.TvSoundUnpairText, tvSound.Name)
                                    .WithVerticalLayout()
                                    .WithLocalizedCancelButtonText(LocalizationKeys.TvSoundUnpairButtonText)
                                    .WithLocalizedConfirmButtonText(LocalizationKeys.Cancel)
                                    .WithCancelAction(async () =>
                                    {
                                        await PerformUnpair(tvSound);
                                    })
                                    .Build();
            return _notificationHelper.ShowConfirmCancelInlineDialog(dialog);
        }

        private async Task PerformUnpair(TvSoundDevice tvSound)
        {
            try
            {
                string loadingText = _localizationService.GetLocalizedString(LocalizationKeys.TvSoundUnpairingText);
                _nativeActivityIndicator.ShowLoadingView(loadingText, true);
                // If this call throws, the dismiss on the next line is skipped, so each catch
                // block dismisses the indicator itself.
                await _tvSoundService.UnpairTvSoundDevices(tvSound.TvStreamer);
                _nativeActivityIndicator.DismissLoadingView();
                // Reloading after a successful unpair removes the device from the list and
                // recomputes IsNoDevicePaired.
                await InitializeTvSoundList();
            }
            catch (OperationNotSupportedException ex)
            {
                // This handler is checked before the AppBaseException handler. An unsupported
                // operation is only logged, and the list is reloaded without a failure dialog.
                Log.Exception(ex);
                _nativeActivityIndicator.DismissLoadingView();
                await InitializeTvSoundList();
            }
            catch (AppBaseException ex)
            {
                Log.Exception(ex);
                _nativeActivityIndicator.DismissLoadingView();
                // The failure dialog keeps the same device, so a retry unpairs that same device
                // again.
                await ShowUnpairFailedDialog(tvSound);
            }
        }

        private Task ShowUnpairFailedDialog(TvSoundDevice tvSound)
        {
            // The message reuses the list-failure description key. Try Again calls PerformUnpair
            // again with the same device, and Cancel closes the dialog with no action.
            var dialog = _notificationHelper.CreateDialogBuilder()
                                    .WithLocalizedTitle(LocalizationKeys.TvSoundUnpairFailedTitle)
                                    .WithLocalizedMessage(LocalizationKeys.TvSoundListFailureDesc)
                                    .WithVerticalLayout()
                                    .WithLocalizedCancelButtonText(LocalizationKeys.TryAgain)
                                    .WithLocalizedConfirmButtonText(LocalizationKeys.Cancel)
                                    .WithCancelAction(async () =>
                                    {
                                        await PerformUnpair(tvSound);
                                    })
                                    .Build();
            return _notificationHelper.ShowConfirmCancelInlineDialog(dialog);
        }
    }
}
