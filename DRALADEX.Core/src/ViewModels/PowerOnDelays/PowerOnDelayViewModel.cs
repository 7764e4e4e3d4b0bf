using System.Collections.Generic;
using System.Text;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Maui.ApplicationModel;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Utilities;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.ViewModels.PowerOnDelays
{
    /// <summary>
    /// Power on delay view model.
    /// </summary>
    public class PowerOnDelayViewModel : BaseViewModel
    {
        private const string Header = "[PowerOnDelayViewModel]";

        private readonly IColors _colors;
        private readonly IConfigurationManager _configurationManager;
        private readonly INavigationService _navigationService;
        private readonly ILocalizationService _localizationService;
        private readonly IConnectionStateProvider _connectionStateProvider;
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private IList<SettingsListModel> _intervalList;
        private SettingsListModel _selectedItem;
        private bool _isDefaultValueSelected;

        /// <summary>
        /// List of Power-on delay interval values
        /// </summary>
        public IList<SettingsListModel> IntervalList
        {
            get => _intervalList;
            set => SetProperty(ref _intervalList, value);
        }

        /// <summary>
        /// The delay currently shown in the UI, used to skip redundant UI
        /// updates.
        /// </summary>
        private Delay _selected = (Delay)255;

        /// <summary>
        /// Constructor of the view model.
        /// </summary>
        /// <param name="navigationService">Provides ability to navigate between application pages.</param>
        /// <param name="configurationManager">Handles the persistency of different app and devices configurations</param>
        /// <param name="colors">colors used in xaml</param>
        /// <param name="hearingSystemProvider">Interface to operate with selected hearing system</param>
        /// <param name="localizationService">Provides the details to manage the localization.</param>
        /// <param name="connectionStateProvider">Provides the hearing system's current connection state.</param>
        public PowerOnDelayViewModel(INavigationService navigationService, IConfigurationManager configurationManager, IColors colors, IHearingSystemProvider hearingSystemProvider, ILocalizationService localizationService, IConnectionStateProvider connectionStateProvider)
        {
            _navigationService = navigationService;
            _configurationManager = configurationManager;
            _localizationService = localizationService;
            _connectionStateProvider = connectionStateProvider;
            _colors = colors;
            _hearingSystemProvider = hearingSystemProvider;
            InitializeList();

            // Removing the handler before adding it keeps a single subscription even if the
            // provider keeps this instance across registrations.
            _hearingSystemProvider.BleHearingSystemChanged -= OnBleHearingSystemChanged;
            _hearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        }

        /// <summary>
        /// Listen for new connections and observe the control, now we can
        /// write to it (as well as read).
        ///
        /// As we also listen to notification on all "instances" (each side
        /// that have a ctrl) every instance can potentially writer a different
        /// Delay. We therefore need to ignore events for our slave hearire.
        /// </summary>
        private void OnBleHearingSystemChanged(object? sender, Component.HearingAidConnection.Abstractions.BleHearingSystemChangedEventArgs e)
        {
            if (e.OldHearingSystem is not null)
            {
                // The handler is detached from the old system so it stops receiving events from
                // aids that are no longer selected.
                e.OldHearingSystem.Battery().PowerOnDelayChanged -= OnValueChanged;
            }

            if (e.NewHearingSystem is not null)
            {
                e.NewHearingSystem.Battery().PowerOnDelayChanged -= OnValueChanged;
                e.NewHearingSystem.Battery().PowerOnDelayChanged += OnValueChanged;
            }
        }

        /// <summary>
        /// Selected Item executed when user selects different options
        /// </summary>
        public SettingsListModel SelectedItem
        {
            get => _selectedItem;
            set
            {
                // While _isDefaultValueSelected is set, taps are ignored. Null is also dropped,
                // which happens when the list view clears its own selection.
                if (value == null || _isDefaultValueSelected)
                {
                    return;
                }

                Log.Message($"{Header} Item selected.");

                _ = SetProperty(ref _selectedItem, value);
                OnItemSelected();
                // The backing field is cleared without raising a change, so tapping the same row
                // again still goes through the setter.
                _selectedItem = null;
            }
        }

        /// <summary>
        /// Initialization of Power-on delay view.
        /// </summary>
        /// <param name="parameters">Navigation including incoming or outgoing
        /// parameter data.</param>
        /// <returns>The task representing the send asynchronous operation.</returns>
        public override async Task OnNavigatedTo(INavigationParameters parameters)
        {
            try
            {
                await base.OnNavigatedTo(parameters);

                Log.Message($"{Header} Navigated to.");

                if (_hearingSystemProvider.BluetoothAvailable)
                {
                    // The handler is attached again here because OnNavigatedFrom removes it
                    // whenever the page is left.
                    _hearingSystemProvider.BleHearingSystem.Battery().PowerOnDelayChanged -= OnValueChanged;
                    _hearingSystemProvider.BleHearingSystem.Battery().PowerOnDelayChanged += OnValueChanged;
                }

                // This check runs after subscribing, so the handler stays attached even when the
                // page goes straight back.
                if (!_connectionStateProvider.ConnectionState.IsConnected())
                {
                    Log.Message($"{Header} Hearing System is not connected - navigate back.");
                    await _navigationService.GoBackAsync();
                    return;
                }

                // Let's not query the control if we can not read it, let's
                // assume the ping given us the default value.
                if (await _hearingSystemProvider.BleHearingSystem.Battery().CanGetPowerOnDelayAsync(_hearingSystemProvider.MasterSide))
                {
                    var delay = await _hearingSystemProvider.BleHearingSystem.Battery().GetPowerOnDelayAsync(_hearingSystemProvider.MasterSide);
                    Log.Message($"{Header} Foundation reports that Power on Delay is {delay}.");
                }
                else
                {
                    // The stored setting index is cast straight to Delay. This gives the matching
                    // delay only for indexes where the enum value equals the index, and here the
                    // value is only logged.
                    var defaultDelay = (Delay)_configurationManager.PowerOnDelayIntervalSelected;
                    Log.Message($"{Header} Foundation reports that we cannot read power on delay, so set assumed default value {defaultDelay}.");
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Cleanup the event registration.
        /// </summary>
        ///
        /// <param name="parameters">
        /// Navigation including incoming or outgoing parameter data.
        /// </param>
        ///
        /// <returns>
        /// The task representing the send asynchronous operation.
        /// </returns>
        public override async Task OnNavigatedFrom(INavigationParameters parameters)
        {
            await base.OnNavigatedFrom(parameters);
            Log.Message($"{Header} Navigated from.");

            if (_hearingSystemProvider.BluetoothAvailable)
            {
                _hearingSystemProvider.BleHearingSystem.Battery().PowerOnDelayChanged -= OnValueChanged;
            }
        }

        /// <summary>
        /// Update hearing system with selected value
        /// </summary>
        public async void OnItemSelected()
        {
            try
            {
                // This starts at the 255 sentinel, so a cell id with no case is written to the
                // aids as that value.
                var selectedDelay = (Delay)255;
                switch (_selectedItem.SettingsCellId)
                {
                    case SettingsCellId.PowerOnDelayInterval0:
                        selectedDelay = Delay.Zero;
                        break;
                    case SettingsCellId.PowerOnDelayInterval1:
                        selectedDelay = Delay.OneMinutes;
                        break;
                    case SettingsCellId.PowerOnDelayInterval2:
                        selectedDelay = Delay.Two;
                        break;
                    case SettingsCellId.PowerOnDelayInterval3:
                        selectedDelay = Delay.Three;
                        break;
                }

                Log.Message($"{Header} Selected {selectedDelay}.");

                if (!_connectionStateProvider.ConnectionState.IsConnected())
                {
                    Log.Message($"{Header} Hearing System is not connected - navigate back.");
                    await _navigationService.GoBackAsync();
                    return;
                }

                // The value is written to both aids at once, while the UI follows only the master
                // side through OnValueChanged.
                var written = await _hearingSystemProvider.BleHearingSystem.Battery().WritePowerOnDelayAsync(selectedDelay, default, WSA.Foundation.Shared.Abstractions.Models.ReceiverSide.Both);
                if (written)
                {
                    // The setting is saved only when the write succeeds; on failure the stored
                    // index keeps its old value.
                    _configurationManager.PowerOnDelayIntervalSelected = DelayToIndex(selectedDelay);
                }
                else
                {
                    Log.Message($"{Header} Foundation reports that writing value failed - navigate back.");
                }

                // The page is left in both cases, whether or not the write succeeded.
                await _navigationService.GoBackAsync();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Created the list items for power-on delay
        /// </summary>
        private void InitializeList()
        {
            IntervalList = [];

            //// Interval 0
            var builder = new StringBuilder(_localizationService.GetLocalizedString(LocalizationKeys.PodInterval0));
            builder.Append(" ( ");
            builder.Append(_localizationService.GetLocalizedString(LocalizationKeys.PodIntervalInfo));
            builder.Append(" )");
            var itemSavedData0 = new SettingsItemData(string.Empty, builder.ToString(), false, string.Empty, string.Empty, _colors.PrimaryContentColor, string.Empty, true, "help_normal.png");
            // List order has to match DelayToIndex, because UpdatePowerOnDelay marks the row at
            // IntervalList[index].
            var item0 = new SettingsListModel(SettingsCellId.PowerOnDelayInterval0, SettingsCellType.TextAndImage, true, itemSavedData0);

            //// Interval 6
            var itemSavedData1 = new SettingsItemData(string.Empty, _localizationService.GetLocalizedString(LocalizationKeys.PodInterval6), false, string.Empty, string.Empty, _colors.PrimaryContentColor, string.Empty, true, "help_normal.png");
            var item1 = new SettingsListModel(SettingsCellId.PowerOnDelayInterval1, SettingsCellType.TextAndImage, true, itemSavedData1);

            //// Interval 12
            var itemSavedData2 = new SettingsItemData(string.Empty, _localizationService.GetLocalizedString(LocalizationKeys.PodInterval12), false, string.Empty, string.Empty, _colors.PrimaryContentColor, string.Empty, true, "help_normal.png");
            var item2 = new SettingsListModel(SettingsCellId.PowerOnDelayInterval2, SettingsCellType.TextAndImage, true, itemSavedData2);

            //// Interval 18
            var itemSavedData3 = new SettingsItemData(string.Empty, _localizationService.GetLocalizedString(LocalizationKeys.PodInterval18), false, string.Empty, string.Empty, _colors.PrimaryContentColor, string.Empty, true, "help_normal.png");
            var item3 = new SettingsListModel(SettingsCellId.PowerOnDelayInterval3, SettingsCellType.TextAndImage, true, itemSavedData3);

            IntervalList.Add(item0);
            IntervalList.Add(item1);
            IntervalList.Add(item2);
            IntervalList.Add(item3);

            // This is fire-and-forget from the constructor: the read and the UI tick finish some
            // time after construction, and any errors are only logged.
            PowerOnDelayIntervalAsync();
        }

        /// <summary>
        /// Notification that the power-on delay value has changed. It may be
        /// changed by ourselves (in which case we ignore it) as well as changed
        /// by the other instance. So we need to ignore slave notification.
        /// </summary>
        private void OnValueChanged(object sender, PowerOnDelayChangedArgs e)
        {
            // Both aids raise this event, so only the master side drives the UI, to avoid flicker
            // between two possibly different values.
            if (e.Side != _hearingSystemProvider.MasterSide)
            {
                Log.Message($"{Header} Foundation reports that value changed to {e.Delay} for the slave - ignore.");
                return;
            }

            Log.Message($"{Header} Foundation reports that value changed to {e.Delay} for {e.Side}.");

            UpdatePowerOnDelay(e.Delay);
        }

        private void UpdatePowerOnDelay(Delay delay)
        {
            var index = 0;
            try
            {
                if (delay == _selected)
                {
                    Log.Message($"{Header} {delay} is already selected - no need to updated UI.");
                    return;
                }

                // _selected is set before the UI work runs, so if an exception follows, the same
                // delay will be skipped as already shown the next time it is reported.
                _selected = delay;
                Log.Message($"{Header} Updating UI to {_selected}.");

                index = DelayToIndex(delay);

                // Values coming from the aids are also saved to settings here, so the stored index
                // follows the hardware and not only the user's choice.
                _configurationManager.PowerOnDelayIntervalSelected = index;

                // The row updates are sent to the main thread and not awaited, so the log line
                // below can show the state from before the update.
                _ = MainThread.InvokeOnMainThreadAsync(() =>
                {
                    foreach (var item in IntervalList)
                    {
                        item.SettingsItemData.GreyedTextColor = _colors.PrimaryContentColor;
                        item.SettingsItemData.SettingsCellRightImage = " ";
                    }

                    IntervalList[index].SettingsItemData.GreyedTextColor = _colors.PrimaryAppColor;
                    IntervalList[index].SettingsItemData.SettingsCellRightImage = "success_red.png";
                });

                Log.Message($"{Header} ({_selected}) Image[{index}]: {IntervalList[index].SettingsItemData.SettingsCellRightImage} Color: {IntervalList[index].SettingsItemData.GreyedTextColor}.");
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private int DelayToIndex(Delay delay)
        {
            switch (delay)
            {
                case Delay.Zero:
                    return 0;
                case Delay.Two:
                    return 2;
                case Delay.Three:
                    return 3;
                default:
                    // Delay.OneMinutes and any value not listed, including the 255 sentinel, map
                    // to row 1.
                    return 1;
            }
        }

        /// <summary>
        /// Read the current power-on delay and update the UI.
        /// </summary>
        private async void PowerOnDelayIntervalAsync()
        {
            try
            {
                var delay = await _hearingSystemProvider.BleHearingSystem.Battery().GetPowerOnDelayAsync(_hearingSystemProvider.MasterSide);
                Log.Message($"{Header} Foundation reports that Power on Delay is {delay}.");
                UpdatePowerOnDelay(delay);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
    }
}
