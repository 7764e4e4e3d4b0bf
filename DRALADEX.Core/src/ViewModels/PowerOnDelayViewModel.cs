/*
 * Rows for the four delay intervals are built once in the constructor, and the stored choice in
 * the configuration manager decides which row shows the check mark. OnAppearing subscribes to
 * active program info and applies the master device's current info at once; later notifications
 * reach the same ProcessActiveProgramInfo through ActiveProgramInfoReceived until OnDisappearing
 * unsubscribes. Device-reported delays overwrite both the working index and the stored choice
 * before the rows are redrawn. Tapping a row goes through the SelectedItem setter to
 * OnItemSelected, which sends a power-on delay command for that index, stores it and leaves the
 * page.
 */
using System.Collections.Generic;
using System.Text;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Views.Utilities;
using IColors = DRALADEX.Core.Interfaces.Views.Utilities.IColors;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using DRALADEX.Core.Models.Utilities;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// Lets the user choose one of four power-on delay intervals, sends the choice to the hearing
    /// system and keeps the check mark in sync with program info reported by the devices.
    /// </summary>
    public class PowerOnDelayViewModel : BaseViewModel
    {
        #region Local Variables

        /// <summary>
        /// Fills the unused text and image slots of each row's item data.
        /// </summary>
        private const string EmptyString = "";
        private readonly IColors _colors;
        private readonly IConfigurationManager _configurationManager;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly INotificationsService _notificationsService;

        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private IList<SettingsListModel> _intervalList;
        private string _pageTitle;

        /// <summary>
        /// Starts at 0 and changes only on a tap or when device info differs from the stored
        /// choice, so it can hold a different value from PowerOnDelayIntervalSelected.
        /// </summary>
        private int _powerOnDelayIntervalIndex;
        private SettingsListModel _selectedItem;
        #endregion

        #region Constructor
        public PowerOnDelayViewModel(NavigationServiceManager navigationServiceManager,
            IConfigurationManager configurationManager, IColors colors,
            ISelectedHearingSystemProvider selectedHearingSystemProvider ,INotificationsService notificationsService)
        {
            PageTitle = UpdateLocalizedText(AppResources.PowerOnDelay_Title);
            _navigationServiceManager = navigationServiceManager;
            _configurationManager = configurationManager;
            _notificationsService = notificationsService;
            _colors = colors;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;

            // Must run after _colors is assigned, because every row takes its text color from
            // _colors.PrimaryContentColor.
            InitializePodDataList();
        }
        #endregion

        #region Binding Properties

        public IList<SettingsListModel> IntervalList
        {
            get => _intervalList;
            set => SetValue(ref _intervalList, value);
        }

        /// <summary>
        /// Null is ignored. After handling, the backing field is cleared without notification so
        /// the same row can be tapped again.
        /// </summary>
        public SettingsListModel SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (value == null)
                {
                    return;
                }
                // SetValue stores the row first so OnItemSelected can read it from _selectedItem;
                // the field is cleared only after the command has been sent.
                SetValue(ref _selectedItem, value);
                OnItemSelected();
                _selectedItem = null;
            }
        }

        public string PageTitle
        {
            get => _pageTitle;
            set => SetValue(ref _pageTitle, value);
        }

        #endregion

        #region Overriden Methods

        public override void OnAppearing()
        {
            base.OnAppearing();
            // Subscribing before reading the current info means updates that arrive from this
            // point on are also processed. Master is dereferenced directly, so a master device
            // must be present when the page appears.
            _notificationsService.SubscribeActiveProgramInfo(this);
            ProcessActiveProgramInfo(_selectedHearingSystemProvider.Master.ActiveProgramInformation);
        }
        
        public override void OnDisappearing()
        {
            base.OnDisappearing();
            // Pairs with the subscription in OnAppearing so the view model stops redrawing rows
            // while the page is not shown.
            _notificationsService.UnSubscribeActiveProgramInfo(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Relies on the SelectedItem setter having stored a non-null row in _selectedItem before
        /// this runs.
        /// </summary>
        public void OnItemSelected()
        {
            // Unknown cell ids leave the previous index, so the last chosen or device-reported
            // value is sent again.
            switch (_selectedItem.SettingsCellId)
            {
                case SettingsCellId.PowerOnDelayInterval0:
                    _powerOnDelayIntervalIndex = 0;
                    break;
                case SettingsCellId.PowerOnDelayInterval1:
                    _powerOnDelayIntervalIndex = 1;
                    break;
                case SettingsCellId.PowerOnDelayInterval2:
                    _powerOnDelayIntervalIndex = 2;
                    break;
                case SettingsCellId.PowerOnDelayInterval3:
                    _powerOnDelayIntervalIndex = 3;
                    break;
                default:
                    break;
            }

            // The list index is cast straight to the PowerOnDelay enum, so list order must match
            // the enum values 0 to 3.
            PowerOnDelayHiCommand command = new PowerOnDelayHiCommandBuilder()
                .WithPowerOnDelayValue((PowerOnDelay)_powerOnDelayIntervalIndex)
                .ForHearingSystem(_selectedHearingSystemProvider.SystemBasic)
                .Build();
            // Example: tapping the third row sets the index to 2, so the command carries
            // PowerOnDelay value 2 for the selected hearing system.
            SendCommands(command);
            // Stored only after the command is sent; the page is then popped without waiting.
            _configurationManager.PowerOnDelayIntervalSelected = _powerOnDelayIntervalIndex;
            _navigationServiceManager.PopAsync();
        }

        /// <summary>
        /// Builds the four rows in index order 0 to 3; UpdateSelection and OnItemSelected depend on
        /// this order. Only the first row adds the info text in parentheses.
        /// </summary>
        private void InitializePodDataList()
        {
            IntervalList = new List<SettingsListModel>();

            // Example: the row text reads as the interval 0 text followed by " ( ", the info text
            // and " )".
            StringBuilder intervalZeroText = new StringBuilder(UpdateLocalizedText(AppResources.POD_Interval_0));
            intervalZeroText.Append(" ( ");
            intervalZeroText.Append(UpdateLocalizedText(AppResources.POD_Interval_Info));
            intervalZeroText.Append(" )");


            // All four rows are built with the same arguments apart from the text and cell id; the
            // selected look is applied later by changing GreyedTextColor and the right image in
            // place.
            SettingsItemData intervalZeroData = new SettingsItemData(EmptyString,intervalZeroText.ToString(),false,EmptyString,EmptyString,_colors.PrimaryContentColor,EmptyString,true,"Help_normal.png", isEnabled: true);
            SettingsListModel intervalZero = new SettingsListModel(SettingsCellId.PowerOnDelayInterval0, SettingsCellType.TextAndImage,true,intervalZeroData, null);

            SettingsItemData intervalOneData = new SettingsItemData(EmptyString,UpdateLocalizedText(AppResources.POD_Interval_6),false,EmptyString,EmptyString,_colors.PrimaryContentColor,EmptyString,true,"Help_normal.png", isEnabled: true);
            SettingsListModel intervalOne = new SettingsListModel(SettingsCellId.PowerOnDelayInterval1,SettingsCellType.TextAndImage,true,intervalOneData, null);

            SettingsItemData intervalTwoData = new SettingsItemData(EmptyString,UpdateLocalizedText(AppResources.POD_Interval_12),false,EmptyString,EmptyString,_colors.PrimaryContentColor,EmptyString,true,"Help_normal.png", isEnabled: true);
            SettingsListModel intervalTwo = new SettingsListModel(SettingsCellId.PowerOnDelayInterval2,SettingsCellType.TextAndImage,true,intervalTwoData, null);

            SettingsItemData intervalThreeData = new SettingsItemData(EmptyString,UpdateLocalizedText(AppResources.POD_Interval_18),false,EmptyString,EmptyString,_colors.PrimaryContentColor,EmptyString,true,"Help_normal.png", isEnabled: true);
            SettingsListModel intervalThree = new SettingsListModel(SettingsCellId.PowerOnDelayInterval3,SettingsCellType.TextAndImage,true,intervalThreeData, null);

            // Rows are added to the list that was already assigned to IntervalList, so the
            // property's change notification was raised while the list was still empty.
            IntervalList.Add(intervalZero);
            IntervalList.Add(intervalOne);
            IntervalList.Add(intervalTwo);
            IntervalList.Add(intervalThree);
        }

        /// <summary>
        /// Values outside 0 to 3 leave every row unselected after clearing.
        /// </summary>
        private void UpdateSelection(int podValue)
        {
            // Clearing every row first means at most one row carries the check mark after this
            // call.
            ClearPreviousSelections();

            switch (podValue)
            {
                case 0:
                    // Example: podValue 2 skips this case and colors only row 2 with
                    // PrimaryAppColor and the check image; the four cases differ only in the index
                    // they touch.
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
            foreach (SettingsListModel model in IntervalList)
            {
                // Puts every row back to the same color it was built with.
                model.SettingsItemData.GreyedTextColor = _colors.PrimaryContentColor;
                // A single space rather than empty clears the right image.
                model.SettingsItemData.SettingsCellRightImage = " ";
            }
        }

        /// <summary>
        /// A device-reported delay overrides the stored choice; the stored value is then shown
        /// either way, so null info still refreshes the check mark.
        /// </summary>
        private void ProcessActiveProgramInfo(ActiveProgramInformation activeProgramInfo)
        {
            // Example: stored choice 1 and device reports 3, so the index and stored choice both
            // become 3 and row 3 is marked. When the device value equals the stored one, the index
            // is left as it was.
            if (activeProgramInfo?.PowerManagement != null &&
                _configurationManager.PowerOnDelayIntervalSelected != activeProgramInfo.PowerManagement.PowerOnDelay)
            {
                _powerOnDelayIntervalIndex = activeProgramInfo.PowerManagement.PowerOnDelay;
                _configurationManager.PowerOnDelayIntervalSelected = _powerOnDelayIntervalIndex;
            }

            UpdateSelection(_configurationManager.PowerOnDelayIntervalSelected);
        }

        #endregion
        
        #region Overrides of EventsSubscriberBase<ActiveInfos>
        /// <summary>
        /// The right side takes precedence; left is used only when no right info arrived.
        /// </summary>
        public override void ActiveProgramInfoReceived(ActiveInfos activeInfos)
        {
            // When neither side carries info, nothing is processed and the rows keep their current
            // marks.
            if (null != activeInfos.Right)
            {
                ProcessActiveProgramInfo(activeInfos.Right);
            }
            else if (null != activeInfos.Left)
            {
                ProcessActiveProgramInfo(activeInfos.Left);
            }
        }
        #endregion
    }
}
