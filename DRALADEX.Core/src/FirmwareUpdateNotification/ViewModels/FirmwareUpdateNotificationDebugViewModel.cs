using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Contracts;
using DRALADEX.Core.FirmwareUpdateNotification.Abstractions;
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using DRALADEX.Core.Services.Utilities;
using static BleWrapper.Core.TaskExtensions;

namespace DRALADEX.Core.FirmwareUpdateNotification.ViewModels
{
    /// <summary>
    /// Debug page of the firmware update notice: lists the firmware updates the backend offers and
    /// shows or changes the date the notice was last handled, which starts the 14-day pause.
    /// </summary>
    public partial class FirmwareUpdateNotificationDebugViewModel : ObservableObject
    {
        private readonly IRemoteFirmwareService _remoteFirmwareService;
        private readonly IConfigurationService _configurationService;
        private readonly IDateTimeProvider _dateTimeProvider;

        [ObservableProperty]
        private ObservableCollection<FirmwareUpdate> _availableFirmwares = new ObservableCollection<FirmwareUpdate>();

        [ObservableProperty]
        private DateTime _fwNotificationDate;

        /// <summary>
        /// Days before now to put the notice date at; applied when editing ends.
        /// </summary>
        [ObservableProperty]
        private string _delayInput;

        [ObservableProperty]
        private bool _isReadOnly = true;

        public FirmwareUpdateNotificationDebugViewModel(IRemoteFirmwareService remoteFirmwareService,
            IConfigurationService configurationService, IDateTimeProvider dateTimeProvider)
        {
            _remoteFirmwareService = remoteFirmwareService;
            _configurationService = configurationService;
            _dateTimeProvider = dateTimeProvider;
            LoadNotificationDate().AsFireAndForget();
        }

        [RelayCommand]
        private async Task DisplayAvailableFirmwareUpdates()
        {
            AvailableFirmwares = new ObservableCollection<FirmwareUpdate>(await _remoteFirmwareService.GetAvailableUpdates());
        }

        /// <summary>
        /// The first press makes the date editable; the second stores it, moved back by the
        /// entered number of days when one is given.
        /// </summary>
        [RelayCommand]
        private async Task Edit()
        {
            if (IsReadOnly)
            {
                IsReadOnly = false;
                return;
            }

            if (double.TryParse(DelayInput, NumberStyles.Float, CultureInfo.InvariantCulture, out var days))
            {
                FwNotificationDate = _dateTimeProvider.Now.AddDays(-days);
            }

            await _configurationService.SetConfiguration(ConfigurationKeys.FwNotificationDate, FwNotificationDate);
            IsReadOnly = true;
        }

        /// <summary>
        /// Forgets the stored date, so the next check may show the notice again.
        /// </summary>
        [RelayCommand]
        private async Task Reset()
        {
            await _configurationService.DeleteConfiguration(ConfigurationKeys.FwNotificationDate);
            await LoadNotificationDate();
        }

        private async Task LoadNotificationDate()
        {
            FwNotificationDate = await _configurationService.GetConfiguration(ConfigurationKeys.FwNotificationDate);
        }
    }
}
