/*
 * The physical activity dashboard holds the moderate and fast movement tiles and the history, info
 * banner, error and target settings child view models, and pushes each new WellbeingData to them.
 * Initialize must run first: it creates the debug command, initializes each child with its
 * activity or category, and then calls Update with empty actual and historic lists. Later data
 * arrives through Update, and connection state through UpdateErrorVisibility. A hidden debug menu
 * opens on the fifth tap of ShowWellbeingDebugMenuCommand and can switch between mock and real
 * data or open debug pages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.NormeVan.Helper;

namespace Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity
{
    public class PhysicalActivityDashboardViewModel : ViewModelBase
    {
        private readonly IAlertService _alertService;
        private readonly IConfigurationService _configurationService;
        private readonly INavigationService _navigationService;

        private ErrorViewModel _errorViewModel;

        private TileViewModel _fastMovement;

        private HistoryViewModel _historyViewModel;

        private TileViewModel _moderateMovement;

        private ICommand _showWellbeingDebugMenuCommand;

        /// <summary>
        /// Counts debug-command taps; both Update and any menu selection reset it to zero.
        /// </summary>
        private int _numberOfTaps;

        private WellbeingData _wellbeingData;
        private InfoBannerViewModel _infoBannerViewModel;

        private TargetSettingsViewModel _targetSettingsViewModel;

        public PhysicalActivityDashboardViewModel(IUiThreadService uiThreadService,
            IConfigurationService configurationService,
            IAlertService alertService,
            INavigationService navigationService,
            TileViewModel moderateMovementTile,
            TileViewModel fastMovementTile,
            HistoryViewModel historyViewModel,
            ErrorViewModel errorViewModel,
            InfoBannerViewModel infoBannerViewModel,
            TargetSettingsViewModel targetSettingsViewModel) : base(uiThreadService)
        {
            _configurationService = configurationService;
            _alertService = alertService;
            _navigationService = navigationService;
            HistoryViewModel = historyViewModel;
            ModerateMovement = moderateMovementTile;
            FastMovement = fastMovementTile;
            ErrorViewModel = errorViewModel;
            InfoBannerViewModel = infoBannerViewModel;
            TargetSettingsViewModel = targetSettingsViewModel;
        }

        public TileViewModel ModerateMovement
        {
            get => _moderateMovement;
            set => SetValue(ref _moderateMovement, value);
        }

        public TileViewModel FastMovement
        {
            get => _fastMovement;
            set => SetValue(ref _fastMovement, value);
        }

        public InfoBannerViewModel InfoBannerViewModel
        {
            get => _infoBannerViewModel;
            set => SetValue(ref _infoBannerViewModel, value);
        }

        public ErrorViewModel ErrorViewModel
        {
            get => _errorViewModel;
            set => SetValue(ref _errorViewModel, value);
        }

        public HistoryViewModel HistoryViewModel
        {
            get => _historyViewModel;
            set => SetValue(ref _historyViewModel, value);
        }

        public TargetSettingsViewModel TargetSettingsViewModel
        {
            get => _targetSettingsViewModel;
            set => SetValue(ref _targetSettingsViewModel, value);
        }

        public ICommand ShowWellbeingDebugMenuCommand
        {
            get => _showWellbeingDebugMenuCommand;
            set => SetValue(ref _showWellbeingDebugMenuCommand, value);
        }

        public WellbeingData WellbeingData
        {
            get => _wellbeingData;
            set => SetValue(ref _wellbeingData, value);
        }

        public override void Initialize()
        {
            // The command is created before the children are initialized, and the children are
            // initialized before the first Update reaches them.
            InitializeCommands();

            ModerateMovement.Initialize(Activity.ModerateMovement);
            FastMovement.Initialize(Activity.FastMovement);
            HistoryViewModel.Initialize(NormeVanCategory.PhysicalActivity);
            // The info banner is the only child checked for null here, and Update does not pass
            // data to it.
            InfoBannerViewModel?.Initialize(NormeVanCategory.PhysicalActivity);
            TargetSettingsViewModel.Initialize(NormeVanCategory.PhysicalActivity);
            // Seeding with empty lists makes every updated child run its Update once before real
            // data arrives.
            Update(new WellbeingData(new List<ActualActivity>(), new List<HistoricActivity>()));
        }

        public void Update(WellbeingData wellbeingData)
        {
            // The data is stored first so each child below receives the same instance through the
            // property.
            WellbeingData = wellbeingData;

            ModerateMovement.Update(WellbeingData);
            FastMovement.Update(WellbeingData);
            HistoryViewModel.Update(WellbeingData);
            TargetSettingsViewModel.Update(WellbeingData);

            // Fresh data restarts the tap count, so the five taps must all fall between two
            // updates to open the menu.
            _numberOfTaps = 0;
        }

        private void InitializeCommands()
        {
            ShowWellbeingDebugMenuCommand = new Command(ShowWellbeingDebugMenu);
        }

        private void ShowWellbeingDebugMenu()
        {
            // Only the fifth tap opens the menu; later taps push the counter past five and do
            // nothing until a selection or an Update resets it.
            if (++_numberOfTaps != 5) { return; }

            // The choices are the enum member names, so a new member of WellbeingDebugMenuEntries
            // appears in the menu and needs its own case below.
            _alertService.ShowActionAlert(Enum.GetNames(typeof(WellbeingDebugMenuEntries)), async selection =>
            {
                _numberOfTaps = 0;

                // Matching ignores case; a selection that does not parse as an entry closes the
                // menu without action.
                if (!Enum.TryParse(selection, true, out WellbeingDebugMenuEntries currentEnumSelection)) { return; }

                switch (currentEnumSelection)
                {
                    case WellbeingDebugMenuEntries.MockDataImplementation:
                        // Only the configuration flag is written here; this method does not reload
                        // any data.
                        await _configurationService.SetConfiguration(ConfigurationKeys.UseMockWellbeingData, true);
                        break;
                    case WellbeingDebugMenuEntries.RealDataImplementation:
                        await _configurationService.SetConfiguration(ConfigurationKeys.UseMockWellbeingData, false);
                        break;
                    case WellbeingDebugMenuEntries.WellbeingDebugPage:
                        // Both debug entries navigate to a fixed route and pass no parameters.
                        await _navigationService.NavigateAsync("/wellbeing.data/fitbitPackage", null);
                        break;
                    case WellbeingDebugMenuEntries.DeviceInteractionDebugPage:
                        await _navigationService.NavigateAsync("/wellbeing.deviceinteraction/debug-view", null);
                        break;
                    default:
                        // Reached only by a parsed value that has no case above.
                        throw new ArgumentOutOfRangeException();
                }
            }, "Wellbeing Debug Menu");
        }

        public void UpdateErrorVisibility(HearingSystemCommunicationState connectionState)
        {
            // Any state other than the enum's default value shows the Bluetooth error, and the
            // default value hides it.
            _errorViewModel.Update(connectionState != default(HearingSystemCommunicationState), ErrorPopupType.BluetoothError);
        }
    }
}
