/*
 * Shows today's progress towards a dashboard's daily target as hour:minute labels, a motivational
 * text and a circular chart from 0 to 100 percent. Initialize fixes the category, which picks the
 * configuration keys; it then subscribes to configuration changes and starts loading the stored
 * target. Update supplies the wellbeing data. Both paths end in ShowProgress, which draws nothing
 * until data is present, so whichever of the two arrives last produces the full picture. The edit
 * command hands the category to the shared popup view model before opening it, and a target saved
 * there comes back through the change subscription.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.NormeVan.Charts;
using Component.Wellbeing.NormeVan.Helper;
using Microcharts;

namespace Component.Wellbeing.NormeVan.ViewModel
{
    /// <summary>
    /// Daily target of a dashboard: today's progress towards the stored target as a circular
    /// chart, and the command that opens the popup to change the target.
    /// </summary>
    public class TargetSettingsViewModel : ViewModelBase
    {
        /// <summary>
        /// View path passed to ShowPopupAsync to open the target popup.
        /// </summary>
        private const string TargetSettingsPopupPath = "/wellbeing.normevan/targetsettings";
        private readonly IConfigurationService _configurationService;
        private readonly ILocalizationService _localizationService;
        private readonly IPopupNavigationService _popupNavigationService;
        /// <summary>
        /// A single popup view model that is initialised again with the current category each time
        /// the popup opens.
        /// </summary>
        private readonly TargetSettingsPopupViewModel _targetSettingsPopupViewModel;
        private NormeVanCategory _normeVanCategory;
        /// <summary>
        /// Null until the first Update; ShowProgress draws nothing before then.
        /// </summary>
        private WellbeingData _wellbeingData;
        /// <summary>
        /// Zero until LoadTarget finishes, which keeps the percentage at 0.
        /// </summary>
        private TimeSpan _target;
        private bool _targetSettingsEnabled;
        private string _currentProgressLabel;
        private string _targetLabel;
        private string _targetMotivationalMessage;
        private Chart _progressChart;

        public TargetSettingsViewModel(IUiThreadService uiThreadService,
            IConfigurationService configurationService,
            ILocalizationService localizationService,
            IPopupNavigationService popupNavigationService,
            TargetSettingsPopupViewModel targetSettingsPopupViewModel) : base(uiThreadService)
        {
            _configurationService = configurationService;
            _localizationService = localizationService;
            _popupNavigationService = popupNavigationService;
            _targetSettingsPopupViewModel = targetSettingsPopupViewModel;
            EditTargetSettingsCommand = new Command(async () => await EditTargetSettings());
        }

        public NormeVanCategory NormeVanCategory
        {
            get => _normeVanCategory;
            set => SetValue(ref _normeVanCategory, value);
        }

        public bool TargetSettingsEnabled
        {
            get => _targetSettingsEnabled;
            set => SetValue(ref _targetSettingsEnabled, value);
        }

        public string CurrentProgressLabel
        {
            get => _currentProgressLabel;
            set => SetValue(ref _currentProgressLabel, value);
        }

        public string TargetLabel
        {
            get => _targetLabel;
            set => SetValue(ref _targetLabel, value);
        }

        public string TargetMotivationalMessage
        {
            get => _targetMotivationalMessage;
            set => SetValue(ref _targetMotivationalMessage, value);
        }

        public string TargetActivityLabel => _localizationService.GetLocalizedString($"WellbeingNormeVan_TargetSettings_Activity_{NormeVanCategory}");

        public string EditTargetLabel => _localizationService.GetLocalizedString("WellbeingNormeVan_Header_TargetSettings");

        public Chart ProgressChart
        {
            get => _progressChart;
            set => SetValue(ref _progressChart, value);
        }

        public ICommand EditTargetSettingsCommand { get; }

        public void Initialize(NormeVanCategory normeVanCategory)
        {
            NormeVanCategory = normeVanCategory;
            // TargetActivityLabel is computed from the category, so its change is raised by hand
            // once the category is set.
            OnPropertyChanged(nameof(TargetActivityLabel));
            // A target saved from the popup is shown at once.
            _configurationService.ConfigurationChanged += async (sender, args) =>
            {
                // Keys are compared by Id when the event fires, so the category current at that
                // moment decides which changes reload the target.
                if (args.Key == TargetKey.Id || args.Key == EnabledKey.Id)
                {
                    await LoadTarget();
                }
            };
            // Not awaited: Initialize returns before the target is read, and LoadTarget draws the
            // progress itself when it finishes.
            LoadTarget().ConfigureAwait(false);
        }

        public void Update(WellbeingData wellbeingData)
        {
            // Kept so that a later change of the target can redraw the progress without new data.
            _wellbeingData = wellbeingData;
            ShowProgress();
        }

        private ConfigurationKey<TimeSpan> TargetKey => NormeVanCategory == NormeVanCategory.HearingActivity
            ? ConfigurationKeys.HearingActivityTargetSettings
            : ConfigurationKeys.PhysicalActivityTargetSettings;

        private ConfigurationKey<bool> EnabledKey => NormeVanCategory == NormeVanCategory.HearingActivity
            ? ConfigurationKeys.HearingActivityTargetSettingsEnabled
            : ConfigurationKeys.PhysicalActivityTargetSettingsEnabled;

        private async Task LoadTarget()
        {
            // Both stored values are read before ShowProgress runs, since the labels and the
            // percentage need both.
            _target = await _configurationService.GetConfiguration(TargetKey);
            TargetSettingsEnabled = await _configurationService.GetConfiguration(EnabledKey);
            ShowProgress();
        }

        /// <summary>
        /// Physical progress is today's moderate plus fast movement; hearing progress is today's
        /// wearing time.
        /// </summary>
        private void ShowProgress()
        {
            if (_wellbeingData == null)
            {
                return;
            }

            // For any category other than HearingActivity, moderate and fast movement are added
            // together.
            var done = NormeVanCategory == NormeVanCategory.HearingActivity
                ? _wellbeingData.ForActualPeriod(ActualPeriod.Today, Activity.Wearing).Duration
                : _wellbeingData.ForActualPeriod(ActualPeriod.Today, Activity.ModerateMovement).Duration
                  + _wellbeingData.ForActualPeriod(ActualPeriod.Today, Activity.FastMovement).Duration;

            // Whole hours plus the minutes part keep totals of a day or more readable: 26 h 5 min
            // shows as "26:05" and 1 h 30 min as "1:30".
            CurrentProgressLabel = $"{(int)done.TotalHours}{done:\\:mm}";
            // With targets off the label shows a no-goals text, but the percentage below still
            // uses the stored target.
            TargetLabel = TargetSettingsEnabled
                ? $"{(int)_target.TotalHours}{_target:\\:mm}"
                : _localizationService.GetLocalizedString("WellbeingNormeVan_TargetSettings_NoGoals");
            // Capped at 100 and guarded against a zero target. For example, 45 min done of a 1:30
            // target gives 45 / 90 × 100 = 50, and 2 h done of the same target gives 133, which is
            // kept at 100.
            var percentage = _target > TimeSpan.Zero ? Math.Min(100f, (float)(done.TotalMinutes / _target.TotalMinutes * 100)) : 0f;
            // Only a percentage that reaches 100 counts as reached, so a zero target always shows
            // the keep-going text.
            TargetMotivationalMessage = percentage >= 100f
                ? _localizationService.GetLocalizedString("WellbeingNormeVan_TargetSettings_TargetReached")
                : _localizationService.GetLocalizedString("WellbeingNormeVan_TargetSettings_KeepGoing");
            // A new chart with one entry on a fixed 0..100 scale replaces the old one, and setting
            // it raises the change for the binding.
            ProgressChart = new CircularProgressBar
            {
                Entries = new[] { new Entry(percentage) },
                MinValue = 0,
                MaxValue = 100
            };
        }

        private Task EditTargetSettings()
        {
            // Initialising first points the popup at the same category, so its Save writes the
            // keys this view model listens to.
            _targetSettingsPopupViewModel.Initialize(NormeVanCategory);
            return _popupNavigationService.ShowPopupAsync(TargetSettingsPopupPath, _targetSettingsPopupViewModel);
        }
    }
}
