/*
 * Keeps the parameters handed over when the page is shown and uses them to record how the user
 * leaves it: back, or on to the updater app's store listing. The [RelayCommand] attributes make
 * the toolkit generate BackCommand and GotoUpdaterAppCommand from the private methods. Both
 * commands track only after OnNavigatedTo has stored parameters of the expected type. Without
 * those parameters they skip tracking but still navigate or open the link.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.FirmwareUpdateNotification.Abstractions;
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Core.FirmwareUpdateNotification.ViewModels
{
    /// <summary>
    /// The page opened from the firmware update banner: it leads to the firmware updater app or
    /// back, and tracks which of the two the user chose.
    /// </summary>
    public partial class FirmwareUpdateNotificationViewModel : ObservableObject, INavigatedAware
    {
        private readonly INavigationService _navigationService;
        private readonly IFirmwareUpdateTrackingService _updateTrackingService;
        private readonly IPlatformService _platformService;
        /// <summary>
        /// Null until OnNavigatedTo runs. It is also null when the parameters are of another type,
        /// since the `as` cast yields null instead of throwing.
        /// </summary>
        private FirmwareUpdateNavigationParameters _navigationParameters;

        public FirmwareUpdateNotificationViewModel(INavigationService navigationService,
            IFirmwareUpdateTrackingService updateTrackingService, IPlatformService platformService)
        {
            _navigationService = navigationService;
            _updateTrackingService = updateTrackingService;
            _platformService = platformService;
        }

        /// <summary>
        /// The banner hands over the current and target firmware versions.
        /// </summary>
        public void OnNavigatedTo(INavigationParameters parameters)
        {
            _navigationParameters = parameters as FirmwareUpdateNavigationParameters;
        }

        [RelayCommand]
        private async Task Back()
        {
            if (_navigationParameters != null)
            {
                // Awaited before GoBackAsync, so the event is recorded while this page is still
                // current. If the tracking task throws, the navigation below is not reached.
                await _updateTrackingService.TrackGoBackOnNotificationPage(_navigationParameters);
            }

            await _navigationService.GoBackAsync();
        }

        [RelayCommand]
        private async Task GotoUpdaterApp()
        {
            if (_navigationParameters != null)
            {
                await _updateTrackingService.TrackGoToUpdaterApp(_navigationParameters);
            }

            // OpenUri is not awaited and no navigation call follows, so this page stays where it
            // is while the store link opens.
            _platformService.OpenUri(Constants.FirmwareUpdaterPlayStoreUrl);
        }
    }
}
