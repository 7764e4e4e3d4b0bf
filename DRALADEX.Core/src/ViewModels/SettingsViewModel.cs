using System.Threading.Tasks;
using System.Windows.Input;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.FeatureManager;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.Views.Utilities;
using IColors = DRALADEX.Core.Interfaces.Views.Utilities.IColors;
using System.Collections.ObjectModel;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Models.Utilities;
using DRALADEX.Core.ViewModels.Settings.Version;
using DRALADEX.Core.ViewModels.Settings.AppSettings;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// Builds the settings menu, whose hearing aid entry depends on what the connected device
    /// supports.
    /// </summary>
    public class SettingsViewModel : BaseViewModel
    {
        /// <summary>
        /// Passed as the two optional text slots of every cell so they show nothing.
        /// </summary>
        private const string _emptyString = "";

        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IColors _colors;
        private readonly IFeatureManager _featureManager;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly NavigationServiceManager _navigationServiceManager;

        private ObservableCollection<SettingsListModel> _settingsList;
        private string _title;
        /// <summary>
        /// Kept as a single instance so Appearing can find it in the list by reference and add or
        /// remove that same object.
        /// </summary>
        private SettingsListModel _hearingAidSettings;
        private SettingsListModel _selectedItem;

        public SettingsViewModel(IColors colors, IFeatureManager featureManager, NavigationServiceManager navigationServiceManager, ICommandFactoryService commandFactoryService, IAppLaunchManager appLaunchManager)
        {
            _colors = colors;
            _featureManager = featureManager;
            _navigationServiceManager = navigationServiceManager;
            _appLaunchManager = appLaunchManager;
            _commandFactoryService = commandFactoryService;

            Title = UpdateLocalizedText(AppResources.SettingsPage_Title);
            InitializeSettingsList();
            InitializeCommands();
        }

        /// <summary>
        /// Command invoked when an Item is tapped
        /// </summary>
        public ICommand ItemTappedCommand { get; private set; }

        /// <summary>
        /// Initialize Commands to be executed
        /// </summary>
        private void InitializeCommands()
        {
            ItemTappedCommand = _commandFactoryService.Create(OnItemSelected);
        }

        /// <summary>
        /// This Will hold the value of the title of the page
        /// Also Used For Accessibility
        /// </summary>
        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }

        /// <summary>
        /// Settings List to be displayed on the UI
        /// </summary>
        public ObservableCollection<SettingsListModel> SettingsList
        {
            get => _settingsList;
            set => SetValue(ref _settingsList, value);
        }

        /// <summary>
        /// The tapped row; cleared when the page closes so the same row can be tapped again.
        /// </summary>
        public SettingsListModel SelectedItem
        {
            get => _selectedItem;
            set => SetValue(ref _selectedItem, value);
        }

        /// <summary>
        /// Called by the settings page when it appears.
        /// </summary>
        public Task OnSettingsOpened()
        {
            Appearing();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Called by the settings page when it disappears.
        /// </summary>
        public void OnSettingsClosed()
        {
            SelectedItem = null;
        }

        /// <summary>
        /// Called when the view is Appearing
        /// This for List Updating based on Connection
        /// </summary>
        public void Appearing()
        {
            // Re-checks the features each time the page shows, because the connected device may
            // have changed since the list was built.
            UpdateSettingsList();
        }

        /// <summary>
        /// This will update the Settings by Adding and Removing Items .
        /// </summary>
        private void UpdateSettingsList()
        {
            // The Contains checks keep the entry from being added twice or removed when absent.
            if (CheckForFeaturesAvailability() && !SettingsList.Contains(_hearingAidSettings))
            {
                // Inserted at index 0 so the hearing aid entry is always first, the same position
                // InitializeSettingsList gives it.
                SettingsList.Insert(0, _hearingAidSettings);
            }
            else if (!CheckForFeaturesAvailability() && SettingsList.Contains(_hearingAidSettings))
            {
                SettingsList.Remove(_hearingAidSettings);
            }
        }

        /// <summary>
        /// This will Initialize the Settings List which holds the List of Cells
        /// to be displayed on the UI
        /// </summary>
        private void InitializeSettingsList()
        {
            SettingsList = new ObservableCollection<SettingsListModel>();

            // All five cells share one layout: left icon, label, right arrow, and the same
            // trailing flags; only the left icon, label and cell id differ.
            var hearingAidSettingsItemData = new SettingsItemData("HearingAid_normal.png", UpdateLocalizedText(AppResources.HearingAidSettingsButton_Text), false, _emptyString, _emptyString,
            _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", isEnabled: true);

            // Created even when the features are unavailable, so UpdateSettingsList can add it
            // later without rebuilding the list.
            _hearingAidSettings = new SettingsListModel(SettingsCellId.HearingAidSettings, SettingsCellType.ImageTextAndImage, true,
                hearingAidSettingsItemData, null);

            var appSettingsIconItemData = new SettingsItemData("Smartphone_normal.png", UpdateLocalizedText(AppResources.AppSettingsButton_Text), false, _emptyString, _emptyString,
            _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", isEnabled: true);

            var appSettings = new SettingsListModel(SettingsCellId.AppSettings, SettingsCellType.ImageTextAndImage, true,
                appSettingsIconItemData, null);

            var helpItemData = new SettingsItemData("Help_normal.png", UpdateLocalizedText(AppResources.HelpButtonText), false, _emptyString, _emptyString,
                _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", isEnabled: true);

            var helpSettings = new SettingsListModel(SettingsCellId.Help, SettingsCellType.ImageTextAndImage, true,
                helpItemData, null);

            var versionItemData = new SettingsItemData("Version_normal.png", UpdateLocalizedText(AppResources.VersionButton_Text), false, _emptyString, _emptyString,
            _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", isEnabled: true);

            var versionSettings = new SettingsListModel(SettingsCellId.Versions, SettingsCellType.ImageTextAndImage, true,
                versionItemData, null);

            var imprintItemData = new SettingsItemData("Imprint_normal.png", UpdateLocalizedText(AppResources.ImprintButton_Text), false, _emptyString, _emptyString,
                _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", isEnabled: true);

            var imprintSettings = new SettingsListModel(SettingsCellId.Imprint, SettingsCellType.ImageTextAndImage, true,
                imprintItemData, null);

            // Must run before the other entries are added so the hearing aid entry ends up at the
            // top.
            if (CheckForFeaturesAvailability())
            {
                // If hearing aid features are available, add the Hearing Aid tile
                SettingsList.Add(_hearingAidSettings);
            }

            SettingsList.Add(appSettings);
            SettingsList.Add(helpSettings);
            SettingsList.Add(versionSettings);
            SettingsList.Add(imprintSettings);
            // Raised explicitly because the items were added after the collection was assigned to
            // the property.
            NotifyPropertyChange(nameof(SettingsList));
        }

        /// <summary>
        /// This will check whether any of the hearing aid setting features is available
        /// </summary>
        private bool CheckForFeaturesAvailability()
        {
            // Assumes the feature set holds entries for all three keys; the indexer lookup is not
            // guarded.
            var featureList = _featureManager.GetFeatureSet();
            // The hearing aid entry appears when at least one of low battery interval, power on
            // delay or Aad is available; it is hidden only when all three are unavailable.
            return featureList[FeatureSet.LowBatteryInterval].IsAvailable || featureList[FeatureSet.PowerOnDelay].IsAvailable
                    || featureList[FeatureSet.Aad].IsAvailable;
        }

        /// <summary>
        /// This Will navigate to the respective Pages ,based on which item is selected by the user
        /// </summary>
        /// <param name="item"></param>
        public void OnItemSelected(object item)
        {
            var listItem = item as SettingsListModel;
            // Taps on anything other than a settings cell are ignored.
            if (listItem == null)
            {
                return;
            }
            // Cell ids with no case here do nothing when tapped.
            switch (listItem.SettingsCellId)
            {
                case SettingsCellId.HearingAidSettings:
                    NavigateToHearingAidSettingsPage();
                    break;

                case SettingsCellId.AppSettings:
                    NavigateToAppSettingsPage();
                    break;

                case SettingsCellId.Help:
                    NavigateToHelpPage();
                    break;

                case SettingsCellId.Versions:
                    NavigateToVersionsPage();
                    break;

                case SettingsCellId.Imprint:
                    NavigateToImprintPage();
                    break;
            }
        }

        private void NavigateToHearingAidSettingsPage()
        {
            // A new view model is created on every tap, so each visit to the target page starts
            // fresh.
            var vm = BasicLocator.CurrentBasic.CreateInstance<HearingAidSettingsPageViewModel>();
            _navigationServiceManager.NavigateTo(vm);
        }

        private void NavigateToAppSettingsPage()
        {
            var appSettingVm = BasicLocator.CurrentBasic.CreateInstance<AppSettingsPageViewModel>();
            _navigationServiceManager.NavigateTo(appSettingVm); 
        }

        private void NavigateToHelpPage()
        {
            var helpVm = BasicLocator.CurrentBasic.CreateInstance<Help.HelpViewModel>();
            _navigationServiceManager.NavigateTo(helpVm); 
        }

        private void NavigateToVersionsPage()
        {
            var versionVm = BasicLocator.CurrentBasic.CreateInstance<VersionsPageViewModel>();
            _navigationServiceManager.NavigateTo(versionVm); 
        }

        private void NavigateToImprintPage()
        {
            // The imprint entry opens ImprintPageViewModel, not LegalNoticePageViewModel.
            var imprintPageVm = BasicLocator.CurrentBasic.CreateInstance<ImprintPageViewModel>();
            _navigationServiceManager.NavigateTo(imprintPageVm);
        }

        /// <summary>
        /// Called when hardware back button is pressed.
        /// </summary>
        /// <returns>True if back press is handled by concerned page itself, else false.</returns>
        public override bool? OnBackButtonPressed()
        {
            // Back from this page always goes to the remote control page instead of the previous
            // page in the stack.
            _appLaunchManager.SetCurrentPageToRemoteControl();
            // Returning true marks the back press as handled, so the default back navigation does
            // not run.
            return true;
        }
    }
}
