/*
 * View model for choosing how often the low-battery warning sounds, from four fixed choices. The
 * list rows are built once at construction, and their order sets indexes 0 to 3. On appearing it
 * subscribes to active program information and highlights the current choice. That choice is taken
 * from the hearing system when its program info carries a valid value; otherwise the stored
 * configuration value is used. Picking a row maps it to an index, sends that index as a byte in a
 * command to the selected hearing system, stores it in configuration and pops the page.
 * _lowBatteryIntervalIndex is shared by both paths, so the last incoming value or selection is
 * what it holds.
 */
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Views.Utilities;
using IColors = DRALADEX.Core.Interfaces.Views.Utilities.IColors;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.Logger;
using System.Collections.Generic;
using DRALADEX.Core.Models.Utilities;

namespace DRALADEX.Core.ViewModels
{
    public class LowBatteryIntervalViewModel : BaseViewModel
    {
        private readonly IColors _colors;
        private readonly IConfigurationManager _configurationManager;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly INotificationsService _notificationsService;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;

        /// <summary>
        /// Rows in the fixed order 1, 3, 5, 7; UpdateSelection and OnItemSelected both rely on this
        /// position-to-index mapping.
        /// </summary>
        private IList<SettingsListModel> _intervalList;

        /// <summary>
        /// Holds the most recent index, from either incoming program info or a user selection.
        /// </summary>
        private int _lowBatteryIntervalIndex;
        private string _pageTitle;
        private SettingsListModel _selectedItem;

        private const string EmptyString = "";
        /// <summary>
        /// Marks a program-info value that must not overwrite the stored configuration.
        /// </summary>
        private const int InvalidLbiValue = -1;

        public LowBatteryIntervalViewModel(NavigationServiceManager navigationServiceManager, IConfigurationManager configurationManager,
              INotificationsService notificationsService, IColors colors, ISelectedHearingSystemProvider selectedHearingSystemProvider)
        {
            PageTitle = UpdateLocalizedText(AppResources.LowBatteryInterval);

            _navigationServiceManager = navigationServiceManager;
            _configurationManager = configurationManager;
            _notificationsService = notificationsService;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _colors = colors;
            InitializeLbiList();
        }

        public IList<SettingsListModel> IntervalList
        {
            get { return _intervalList; }
            set { SetValue(ref _intervalList, value); }
        }

        public SettingsListModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Null assignments are ignored, so clearing the selection from the view never
                // triggers a command.
                if (value == null)
                {
                    return;
                }

                SetValue(ref _selectedItem, value);
                // OnItemSelected reads _selectedItem, so it must run after SetValue has stored the
                // new row.
                OnItemSelected();
                // Cleared directly, without a change notification, so the field does not keep the
                // last picked row.
                _selectedItem = null;
            }
        }
  
        public string PageTitle
        {
            get { return _pageTitle; }
            set { SetValue(ref _pageTitle, value); }
        }

        /// <summary>
        /// Subscribes to active program info and shows the current selection.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            _notificationsService.SubscribeActiveProgramInfo(this);
            // Without a Master nothing is highlighted until program info arrives through the
            // subscription.
            if (_selectedHearingSystemProvider.Master != null)
            {
                ProcessActiveProgramInfo(_selectedHearingSystemProvider.Master.ActiveProgramInformation);
            }
        }

        /// <summary>
        /// Unsubscribes from active program info.
        /// </summary>
        public override void OnDisappearing()
        {
            base.OnDisappearing();
            _notificationsService.UnSubscribeActiveProgramInfo(this);
        }

        /// <summary>
        /// Sends the selected interval to the hearing system and stores it.
        /// </summary>
        public void OnItemSelected()
        {
            // The switch has no default, so an unknown cell id leaves the index at its previous
            // value and that value is sent. For example, picking LowBatteryInterval5 yields index
            // 2.
            switch (_selectedItem.SettingsCellId)
            {
                case SettingsCellId.LowBatteryInterval1:
                    _lowBatteryIntervalIndex = 0;
                    break;
                case SettingsCellId.LowBatteryInterval3:
                    _lowBatteryIntervalIndex = 1;
                    break;
                case SettingsCellId.LowBatteryInterval5:
                    _lowBatteryIntervalIndex = 2;
                    break;
                case SettingsCellId.LowBatteryInterval7:
                    _lowBatteryIntervalIndex = 3;
                    break;
            }

            var lowBatteryHicommand = new LowBatteryIntervalHiCommandBuilder()
                                    .WithLowBatteryIntervalValue((byte)_lowBatteryIntervalIndex)
                                    .ForHearingSystem(_selectedHearingSystemProvider.SystemBasic)
                                    .Build();
            // The index is sent before it is stored, and both happen before the page is popped.
            SendCommands(lowBatteryHicommand);
            _configurationManager.LowBatteryIntervalTimeSelected = _lowBatteryIntervalIndex;
            _navigationServiceManager.PopAsync();
        }

        private void UpdateSelection(int lowBatteryValue)
        {
            // All rows are reset first, so at most one row is marked afterwards.
            ClearPreviousSelections();
            // Only 0 to 3 mark a row; any other value, such as -1, leaves every row cleared.
            switch (lowBatteryValue)
            {
                case 0:
                    IntervalList[0].SettingsItemData.GreyedTextColor = _colors.PrimaryAppColor;
                    IntervalList[0].SettingsItemData.SettingsCellRightImage = "Success_red.png";
                    break;
                case 1:
                    IntervalList[1].SettingsItemData.GreyedTextColor = _colors.PrimaryAppColor;
                    IntervalList[1].SettingsItemData.SettingsCellRightImage = "Success_red.png";
                    break;
                case 2:
                    IntervalList[2].SettingsItemData.GreyedTextColor = _colors.PrimaryAppColor;
                    IntervalList[2].SettingsItemData.SettingsCellRightImage = "Success_red.png";
                    break;
                case 3:
                    IntervalList[3].SettingsItemData.GreyedTextColor = _colors.PrimaryAppColor;
                    IntervalList[3].SettingsItemData.SettingsCellRightImage = "Success_red.png";
                    break;
            }
        }

        private void ClearPreviousSelections()
        {
            foreach (var setting in IntervalList)
            {
                setting.SettingsItemData.GreyedTextColor = _colors.PrimaryContentColor;
                // A single space, not an empty string, is assigned to clear the check image.
                setting.SettingsItemData.SettingsCellRightImage = " ";
            }
        }

        private void InitializeLbiList()
        {
            IntervalList = new List<SettingsListModel>();
            // All four rows differ only in their localized label and cell id; each starts unmarked
            // in the content color.
            var intervalOne = new SettingsItemData(EmptyString, UpdateLocalizedText(AppResources.Interval_1), false, EmptyString, EmptyString,
                                            _colors.PrimaryContentColor, EmptyString, true, "Help_normal.png", isEnabled: true);
            var settingsListitem1 = new SettingsListModel(SettingsCellId.LowBatteryInterval1, SettingsCellType.TextAndImage, true, intervalOne, null);

            var intervalThree = new SettingsItemData(EmptyString, UpdateLocalizedText(AppResources.Interval_3), false, EmptyString, EmptyString, 
                                                    _colors.PrimaryContentColor, EmptyString, true, "Help_normal.png", isEnabled: true);
            var settingsListitem2 = new SettingsListModel(SettingsCellId.LowBatteryInterval3, SettingsCellType.TextAndImage, true, intervalThree, null);

            var intervalFive = new SettingsItemData(EmptyString, UpdateLocalizedText(AppResources.Interval_5), false, EmptyString, EmptyString, 
                                                    _colors.PrimaryContentColor, EmptyString, true, "Help_normal.png", isEnabled: true);
            var settingsListitem3 = new SettingsListModel(SettingsCellId.LowBatteryInterval5, SettingsCellType.TextAndImage, true, intervalFive, null);

            var intervalSeven = new SettingsItemData(EmptyString, UpdateLocalizedText(AppResources.Interval_7), false, EmptyString, EmptyString, 
                                                    _colors.PrimaryContentColor, EmptyString, true, "Help_normal.png", isEnabled: true);
            var settingsListitem4 = new SettingsListModel(SettingsCellId.LowBatteryInterval7, SettingsCellType.TextAndImage, true, intervalSeven, null);

            // The add order fixes the indexes: Interval1 at 0, Interval3 at 1, Interval5 at 2,
            // Interval7 at 3.
            IntervalList.Add(settingsListitem1);
            IntervalList.Add(settingsListitem2);
            IntervalList.Add(settingsListitem3);
            IntervalList.Add(settingsListitem4);
        }

        void ProcessActiveProgramInfo(ActiveProgramInformation activeProgramInfo)
        {
            // When there is no program info or no power-management block, the stored configuration
            // value alone decides the highlight.
            if (activeProgramInfo?.PowerManagement != null)
            {
                // The raw beep interval replaces the shared index even when it is -1.
                _lowBatteryIntervalIndex = activeProgramInfo.PowerManagement.LowBatteryBeepInterval;
                Log.Message("Low battery interval in the active program info is :" + _lowBatteryIntervalIndex.ToString());
                // Only a valid value is saved. For example, 3 stores 3 and highlights Interval7,
                // while -1 keeps the stored value, say 1, which highlights Interval3.
                if (_lowBatteryIntervalIndex != InvalidLbiValue)
                {
                    _configurationManager.LowBatteryIntervalTimeSelected = _lowBatteryIntervalIndex;
                }
            }
            // Always highlights from configuration, so the view shows the stored choice whether or
            // not the incoming value was used.
            UpdateSelection(_configurationManager.LowBatteryIntervalTimeSelected);
        }

        /// <summary>
        /// Handles received active program information.
        /// </summary>
        /// <param name="activeInfos">Active infos.</param>
        public override void ActiveProgramInfoReceived(ActiveInfos activeInfos)
        {
            // Right-side info wins when both sides are present; when both are null nothing is
            // updated.
            if (activeInfos.Right != null)
            {
                ProcessActiveProgramInfo(activeInfos.Right);
            }
            else if (activeInfos.Left != null)
            {
                ProcessActiveProgramInfo(activeInfos.Left);
            }
        }
    }
}
