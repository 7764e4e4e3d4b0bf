/*
 * Backs the popup where the user picks the daily target of a dashboard. Initialize must run first:
 * it fixes the category, which selects both the list of times and the two configuration keys, and
 * it loads the stored target and on/off flag. The chosen entry lives as an "hh:mm" string in
 * SelectedItem. Save parses it back to a TimeSpan, stores it together with the flag and closes the
 * popup; Cancel only closes it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.ViewModel.Helper;

namespace Component.Wellbeing.NormeVan.ViewModel
{
    /// <summary>
    /// Popup to choose the daily target of a dashboard from a list of times; Save stores the
    /// choice and whether targets are on, Cancel closes without storing.
    /// </summary>
    public class TargetSettingsPopupViewModel : ViewModelBase
    {
        private readonly IConfigurationService _configurationService;
        private readonly ILocalizationService _localizationService;
        private readonly IPopupNavigationService _popupNavigationService;
        /// <summary>
        /// Set by Initialize. HeaderText, RecommendationText, TargetList and both keys depend on
        /// it, and any category other than HearingActivity is treated like physical activity.
        /// </summary>
        private NormeVanCategory _normeVanCategory;
        private List<string> _targetList;
        private string _selectedItem;
        private bool _targetSettingsEnabled;

        public TargetSettingsPopupViewModel(IUiThreadService uiThreadService,
            IConfigurationService configurationService,
            ILocalizationService localizationService,
            IPopupNavigationService popupNavigationService) : base(uiThreadService)
        {
            _configurationService = configurationService;
            _localizationService = localizationService;
            _popupNavigationService = popupNavigationService;
            // Both commands close the popup through the same navigation service; only Save writes
            // configuration first.
            SaveCommand = new Command(async () => await Save());
            CancelCommand = new Command(async () => await _popupNavigationService.RemovePopupAsync());
        }

        public List<string> TargetList
        {
            get => _targetList;
            set => SetValue(ref _targetList, value);
        }

        public string SelectedItem
        {
            get => _selectedItem;
            set
            {
                // TargetValueLabel only mirrors SelectedItem, so its change is raised here to keep
                // the label in step with the selection.
                SetValue(ref _selectedItem, value);
                OnPropertyChanged(nameof(TargetValueLabel));
            }
        }

        public bool TargetSettingsEnabled
        {
            get => _targetSettingsEnabled;
            set => SetValue(ref _targetSettingsEnabled, value);
        }

        public string TargetValueLabel => SelectedItem;

        /// <summary>
        /// The key ends with the enum name, for example
        /// WellbeingNormeVan_TargetSettings_Header_HearingActivity. Because the value is computed,
        /// Initialize raises its change by hand.
        /// </summary>
        public string HeaderText => _localizationService.GetLocalizedString($"WellbeingNormeVan_TargetSettings_Header_{_normeVanCategory}");

        public string RecommendationText => _localizationService.GetLocalizedString($"WellbeingNormeVan_TargetSettings_Recommendation_{_normeVanCategory}");

        public ICommand SaveCommand { get; }

        public ICommand CancelCommand { get; }

        /// <summary>
        /// Loads the stored target of the category into the list selection.
        /// </summary>
        public void Initialize(NormeVanCategory normeVanCategory)
        {
            // The category must be set before the keys are read, because TargetKey and EnabledKey
            // switch on it.
            _normeVanCategory = normeVanCategory;
            OnPropertyChanged(nameof(HeaderText));
            OnPropertyChanged(nameof(RecommendationText));
            // A new interval list is created on each call. Every category except HearingActivity
            // gets the physical activity list.
            TargetList = normeVanCategory == NormeVanCategory.HearingActivity
                ? new HearingActivityTargetSettingsTimeIntervals()
                : new PhysicalActivityTargetSettingsTimeIntervals();
            // Result blocks until the stored values arrive, so SelectedItem and the flag are set
            // before Initialize returns.
            var target = _configurationService.GetConfiguration(TargetKey).Result;
            TargetSettingsEnabled = _configurationService.GetConfiguration(EnabledKey).Result;
            // hh is only the zero-padded hours part: 1 h 30 min becomes "01:30", and any whole
            // days are not shown.
            SelectedItem = target.ToString(@"hh\:mm");
        }

        /// <summary>
        /// Evaluated at each use, so it follows whichever category Initialize set last.
        /// </summary>
        private ConfigurationKey<TimeSpan> TargetKey => _normeVanCategory == NormeVanCategory.HearingActivity
            ? ConfigurationKeys.HearingActivityTargetSettings
            : ConfigurationKeys.PhysicalActivityTargetSettings;

        private ConfigurationKey<bool> EnabledKey => _normeVanCategory == NormeVanCategory.HearingActivity
            ? ConfigurationKeys.HearingActivityTargetSettingsEnabled
            : ConfigurationKeys.PhysicalActivityTargetSettingsEnabled;

        private async Task Save()
        {
            // Parsing with the invariant culture and the same hh\:mm pattern turns "01:30" back
            // into 1 h 30 min. A null or non-matching selection leaves the stored target
            // unchanged.
            if (TimeSpan.TryParseExact(SelectedItem, @"hh\:mm", CultureInfo.InvariantCulture, out var target))
            {
                await _configurationService.SetConfiguration(TargetKey, target);
            }

            // The flag is stored even when no target was parsed. The popup closes only after both
            // writes finish.
            await _configurationService.SetConfiguration(EnabledKey, TargetSettingsEnabled);
            await _popupNavigationService.RemovePopupAsync();
        }
    }
}
