/*
 * Shows four low-battery beep interval choices, marks the one the hearing system uses and writes a
 * new choice to both sides. The constructor builds IntervalList and starts an unawaited read of
 * the master side's interval. That read and master-side LowBatteryBeepIntervalChanged events both
 * go through UpdateLowBatteryInterval, which tracks _selected, stores the row index in the
 * configuration and moves the marker on the UI thread. Picking a row runs OnItemSelected, which
 * maps the cell id to a BeepInterval, writes it and navigates back. The event subscription is
 * renewed on navigation to the page, dropped on navigation away and moved when the provider swaps
 * hearing systems.
 */
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Utilities;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager;
using Component.Benchmark;
using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Maui.ApplicationModel;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.Ui.MVVM;
namespace DRALADEX.Core.ViewModels.LowBatteryIntervals
{
    public class LowBatteryIntervalViewModel : BaseViewModel
    {
        /// <summary>
        /// Put in front of every log message from this class.
        /// </summary>
        private const string Header = "[LowBatteryIntervalViewModel]";

        private readonly IColors _colors;
        private readonly IConfigurationManager _configurationManager;
        private readonly INavigationService _navigationService;
        private readonly ILocalizationService _localizationService;
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly IConnectionStateProvider _connectionStateProvider;

        private IList<SettingsListModel> _intervalList;
        private SettingsListModel _selectedItem;
        /// <summary>
        /// While true, the SelectedItem setter ignores every selection.
        /// </summary>
        private bool _isDefaultValueSelected;

        public IList<SettingsListModel> IntervalList
        {
            get => _intervalList;
            set => SetProperty(ref _intervalList, value);
        }

        /// <summary>
        /// Holds the interval last shown in the UI. Because it starts at Off, an initial reading of
        /// Off matches it and leaves every row unmarked.
        /// </summary>
        private BeepInterval _selected = BeepInterval.Off;

        public LowBatteryIntervalViewModel(INavigationService navigationService,
            IConfigurationManager configurationManager,
            IColors colors,
            ILocalizationService localizationService,
            IHearingSystemProvider hearingSystemProvider,
            IConnectionStateProvider connectionStateProvider)
        {
            _navigationService = navigationService;
            _configurationManager = configurationManager;
            _localizationService = localizationService;
            _colors = colors;
            _hearingSystemProvider = hearingSystemProvider;
            _connectionStateProvider = connectionStateProvider;

            // Runs before the event hookup below, so IntervalList exists before any change handler
            // indexes into it.
            InitializeList();

            // since the hearing system updates asynchronously,
            // register for changed hearing system changed event to save eventually not updated event registering
            _hearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        }

        /// <summary>
        /// Moves the handler from the outgoing system to the incoming one. Removing before adding
        /// on the new system keeps at most one subscription even if OnNavigatedTo already attached
        /// it.
        /// </summary>
        private void OnBleHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs e)
        {
            if (e.OldHearingSystem is not null)
            {
                e.OldHearingSystem.Battery().LowBatteryBeepIntervalChanged -= OnValueChanged;
            }

            if (e.NewHearingSystem is not null)
            {
                e.NewHearingSystem.Battery().LowBatteryBeepIntervalChanged -= OnValueChanged;
                e.NewHearingSystem.Battery().LowBatteryBeepIntervalChanged += OnValueChanged;
            }
        }

        /// <summary>
        /// The setter acts as the tap handler. A non-null value is stored and raised,
        /// OnItemSelected runs, and the field is then cleared without notification, so the next tap
        /// is compared with null rather than with the previous row.
        /// </summary>
        public SettingsListModel SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (value == null || _isDefaultValueSelected) return;
                Log.Message($"{Header} Item selected.");
                SetProperty(ref _selectedItem, value);
                // OnItemSelected reads _selectedItem in its switch before its first await, so
                // clearing the field on the next line does not change which interval gets written.
                OnItemSelected();
                _selectedItem = null;
            }
        }

        /// <inheritdoc />
        public override async Task OnNavigatedFrom(Component.Contracts.Models.INavigationParameters parameters)
        {
            await base.OnNavigatedFrom(parameters);

            Log.Message($"{Header} Navigated from.");

            // unregister battery event
            if (_hearingSystemProvider.BluetoothAvailable)
            {
                // Like OnNavigatedTo, this checks BluetoothAvailable before touching
                // BleHearingSystem.
                _hearingSystemProvider.BleHearingSystem.Battery().LowBatteryBeepIntervalChanged -= OnValueChanged;
            }
        }

        /// <inheritdoc />
        public override async Task OnNavigatedTo(Component.Contracts.Models.INavigationParameters parameters)
        {
            try
            {
                await base.OnNavigatedTo(parameters);

                Log.Message($"{Header} Navigated to.");

                // register battery event
                if (_hearingSystemProvider.BluetoothAvailable)
                {
                    // Removing first keeps a single subscription when the page is shown again or
                    // the handler is already attached.
                    _hearingSystemProvider.BleHearingSystem.Battery().LowBatteryBeepIntervalChanged -= OnValueChanged;
                    _hearingSystemProvider.BleHearingSystem.Battery().LowBatteryBeepIntervalChanged += OnValueChanged;
                }

                // get side
                var side = _hearingSystemProvider.MasterSide;

                // can only work with connected hearing system
                if (_connectionStateProvider.ConnectionState.IsConnected() == false)
                {
                    Log.Message($"{Header} Hearing System is not connected - navigate back.");
                    // When not connected, the page closes and the interval read below is skipped.
                    await _navigationService.GoBackAsync();
                    return;
                }

                // get beep interval
                var interval = await _hearingSystemProvider.BleHearingSystem.Battery().GetLowBatteryBeepIntervalAsync(side, CancellationToken.None);
                Log.Message($"{Header} Foundation reports that Low Battery Interval {interval}.");
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it; its exceptions are caught and logged
        /// here and never reach the setter.
        /// </summary>
        public async void OnItemSelected()
        {
            try
            {
                // Stays Off for any cell id outside the four cases. Off is then written to both
                // sides and stored as index 0.
                var interval = BeepInterval.Off;

                // For example, tapping LowBatteryInterval5 selects Both5min45sec, which is stored
                // as index 2 if the write succeeds.
                switch (_selectedItem.SettingsCellId)
                {
                    case SettingsCellId.LowBatteryInterval1:
                        interval = BeepInterval.Both1min15sec;
                        break;
                    case SettingsCellId.LowBatteryInterval3:
                        interval = BeepInterval.Both3min45sec;
                        break;
                    case SettingsCellId.LowBatteryInterval5:
                        interval = BeepInterval.Both5min45sec;
                        break;
                    case SettingsCellId.LowBatteryInterval7:
                        interval = BeepInterval.Both7min45sec;
                        break;
                    default:
                        break;
                }

                Log.Message($"{Header} Selected {interval}.");

                // Checked after the mapping, so a disconnect between opening the page and tapping
                // sends the user back without writing.
                if (_connectionStateProvider.ConnectionState.IsConnected() == false)
                {
                    Log.Message($"{Header} Hearing System is not connected - navigate back.");
                    await _navigationService.GoBackAsync();
                    return;
                }

                // update battery interval
                var isSuccessful = await _hearingSystemProvider.BleHearingSystem.Battery().WriteLowBatteryBeepIntervalAsync(interval, CancellationToken.None, ReceiverSide.Both);

                // evaluate if value was written successfully
                if (isSuccessful == false)
                {
                    // On failure the stored index keeps its old value, and the page still closes
                    // below.
                    Log.Message($"{Header} Foundation reports that writing Value failed - navigate back.");
                }
                else
                {
                    // Only the configuration changes here. The marked row moves only in
                    // UpdateLowBatteryInterval, through the change event or the initial load.
                    _configurationManager.LowBatteryIntervalTimeSelected = IntervalToIndex(interval);
                }

                // navigate back
                await _navigationService.GoBackAsync();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// The row order must match IntervalToIndex: the LowBatteryInterval1, 3, 5 and 7 rows sit
        /// at indexes 0 to 3, because UpdateLowBatteryInterval marks rows by that index.
        /// </summary>
        private void InitializeList()
        {
            // Each row starts in PrimaryContentColor. UpdateLowBatteryInterval later resets every
            // row to that color and highlights one.
            var menu1SettingsData = new SettingsItemData(string.Empty, _localizationService.GetLocalizedString(LocalizationKeys.Interval1), false, string.Empty, string.Empty, _colors.PrimaryContentColor, string.Empty, true, "help_normal.png");
            var menu1SettingsModel = new SettingsListModel(SettingsCellId.LowBatteryInterval1, SettingsCellType.TextAndImage, true, menu1SettingsData);

            var menu2SettingsData = new SettingsItemData(string.Empty, _localizationService.GetLocalizedString(LocalizationKeys.Interval3), false, string.Empty, string.Empty, _colors.PrimaryContentColor, string.Empty, true, "help_normal.png");
            var menu2SettingsModel = new SettingsListModel(SettingsCellId.LowBatteryInterval3, SettingsCellType.TextAndImage, true, menu2SettingsData);

            var menu3SettingsData = new SettingsItemData(string.Empty, _localizationService.GetLocalizedString(LocalizationKeys.Interval5), false, string.Empty, string.Empty, _colors.PrimaryContentColor, string.Empty, true, "help_normal.png");
            var menu3SettingsModel = new SettingsListModel(SettingsCellId.LowBatteryInterval5, SettingsCellType.TextAndImage, true, menu3SettingsData);

            var menu4SettingsData = new SettingsItemData(string.Empty, _localizationService.GetLocalizedString(LocalizationKeys.Interval7), false, string.Empty, string.Empty, _colors.PrimaryContentColor, string.Empty, true, "help_normal.png");
            var menu4SettingsModel = new SettingsListModel(SettingsCellId.LowBatteryInterval7, SettingsCellType.TextAndImage, true, menu4SettingsData);

            IntervalList = new List<SettingsListModel>
            {
                menu1SettingsModel,
                menu2SettingsModel,
                menu3SettingsModel,
                menu4SettingsModel
            };

            // Started without awaiting. It returns at its first await, so the constructor finishes
            // before the current interval is known.
            LoadLowBatteryIntervalAsync();
        }

        /// <summary>
        /// Events for the other side are dropped, so only the master side drives the marked row.
        /// </summary>
        private void OnValueChanged(object sender, LowBatteryBeepIntervalChangedArgs e)
        {
            if (e.Side != _hearingSystemProvider.MasterSide)
            {
                Log.Message($"{Header} Foundation reports that value changed to {e.Interval} for the slave - ignore.");
                return;
            }

            Log.Message($"{Header} Foundation reports that value changed to {e.Interval} for {e.Side}.");

            UpdateLowBatteryInterval(e.Interval);
        }

        private void UpdateLowBatteryInterval(BeepInterval interval)
        {
            int index;

            try
            {
                // update only if changed!
                if (interval == _selected)
                {
                    Log.Message($"{Header} {interval} is already selected - no need to updated UI.");
                    return;
                }

                // store selection!
                _selected = interval;

                Log.Message($"{Header} Updating UI to {_selected}.");

                // Updating the Masterside
                index = IntervalToIndex(interval);
                // Stored right away, before the UI work is queued on the main thread.
                _configurationManager.LowBatteryIntervalTimeSelected = index;

                // ensure GUI updates are happening on the UI thread
                MainThread.InvokeOnMainThreadAsync(() =>
                {
                    // Resets every row and then marks one, so a single row stays marked. For
                    // example, Both3min45sec gives index 1, and row 1 gets PrimaryAppColor and
                    // success_red.png.
                    foreach (var menu in IntervalList)
                    {
                        menu.SettingsItemData.GreyedTextColor = _colors.PrimaryContentColor;
                        menu.SettingsItemData.SettingsCellRightImage = " ";
                    }

                    IntervalList[index].SettingsItemData.GreyedTextColor = _colors.PrimaryAppColor;
                    IntervalList[index].SettingsItemData.SettingsCellRightImage = "success_red.png";
                }).FireAndForgetSafeAsync();

                // some debugging to evaluate if main thread call worked for C# acting odd!
                Log.Message($"{Header} ({_selected}) Image[{index}]: {IntervalList[index].SettingsItemData.SettingsCellRightImage} Color: {IntervalList[index].SettingsItemData.GreyedTextColor}.");
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Maps the four intervals to their row positions; any other value, including Off, falls to
        /// 0, the first row.
        /// </summary>
        private int IntervalToIndex(BeepInterval interval)
        {
            return interval switch
            {
                BeepInterval.Both1min15sec => 0,
                BeepInterval.Both3min45sec => 1,
                BeepInterval.Both5min45sec => 2,
                BeepInterval.Both7min45sec => 3,
                _ => 0,
            };
        }

        /// <summary>
        /// Declared async void and called from the constructor. An exception from the read is
        /// logged and leaves every row unmarked.
        /// </summary>
        private async void LoadLowBatteryIntervalAsync()
        {
            try
            {
                // get the master side
                var side = _hearingSystemProvider.MasterSide;
                // Reads only the master side, and the result goes through the same path as change
                // events.
                var interval = await _hearingSystemProvider.BleHearingSystem.Battery().GetLowBatteryBeepIntervalAsync(side, CancellationToken.None);

                UpdateLowBatteryInterval(interval);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
    }
}
