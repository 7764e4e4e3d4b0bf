/*
 * Drives the history chart for one wellbeing category. It keeps the latest data and selected
 * period, delegates chart building to a category-specific HistoryContentViewModel, and exposes the
 * resulting chart. Initialize must run first; it resolves the content view model from
 * Startup.ServiceProvider, so Startup.Configure must already have run. Update stores the data and,
 * on the UI thread, asks the content view model to rebuild the chart, which comes back through
 * SetActivityChart. Choosing a period through HandlePeriodChange records a tracking event and
 * re-runs Update with the stored data.
 */
using System;
using System.Windows.Input;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.Contracts.Models;
using Microcharts;

namespace Component.Wellbeing.NormeVan.ViewModel
{
    public class HistoryViewModel : ViewModelBase
    {
        private Chart _activityChart;
        private HistoryContentViewModel _historyContentViewModel;
        private NormeVanCategory _currentNormeVanCategory;
        private WellbeingData _wellBeingHistoricData;

        private readonly IDataTrackingService _dataTrackingService;
        private HistoricPeriod _currentHistorySelection;

        public WellbeingData WellbeingHistoricData
        {
            get => _wellBeingHistoricData;
            set => SetValue(ref _wellBeingHistoricData, value);
        }

        public Chart ActivityChartView
        {
            get => _activityChart;
            set => SetValue(ref _activityChart, value);
        }

        public HistoricPeriod CurrentHistorySelection
        {
            get => _currentHistorySelection;
            set => SetValue(ref _currentHistorySelection, value);
        }

        public ICommand HandlePeriodChange { get; private set; }

        public HistoryContentViewModel HistoryContentViewModel
        {
            get => _historyContentViewModel;
            set => SetValue(ref _historyContentViewModel, value);
        }

        public HistoryViewModel(IUiThreadService uiThreadService, IDataTrackingService dataTrackingService, 
            HistoricPeriod initialHistoricSelection = HistoricPeriod.LastSevenDays) : base(uiThreadService)
        {
            _dataTrackingService = dataTrackingService;
            // Assigned to the field, so construction raises no change notification; when no
            // argument is given, the chart starts on the last seven days.
            _currentHistorySelection = initialHistoricSelection;
            InitializeCommands();
        }

        public virtual void Initialize(NormeVanCategory normeVanCategory)
        {
            _currentNormeVanCategory = normeVanCategory;
            Type serviceType;
            // Each category maps to its own content type, and any other value throws before
            // anything is resolved.
            switch (normeVanCategory)
            {
                case NormeVanCategory.PhysicalActivity:
                    serviceType = typeof(PhysicalActivity.PhysicalActivityHistoryContentViewModel);
                    break;
                case NormeVanCategory.SocialActivity:
                    serviceType = typeof(SocialActivity.SocialActivityHistoryContentViewModel);
                    break;
                case NormeVanCategory.HearingActivity:
                    serviceType = typeof(HearingActivity.HearingActivityHistoryContentViewModel);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(normeVanCategory), normeVanCategory, null);
            }
            // The content types are registered as singletons, so this returns the instance shared
            // with every other HistoryViewModel of the same category.
            HistoryContentViewModel = (HistoryContentViewModel) Startup.ServiceProvider.GetService(serviceType);
            HistoryContentViewModel.Initialize(normeVanCategory);
        }

        public void Update(WellbeingData wellbeingData)
        {
            WellbeingHistoricData = wellbeingData;
            // The rebuild and chart assignment run on the UI thread. The null-conditional call
            // means Update only stores the data while Initialize has not yet set a content view
            // model.
            UiThreadService.ExecuteOnUiThread(() =>
            {
                _historyContentViewModel?.Update(WellbeingHistoricData, SetActivityChart, CurrentHistorySelection);
            });
        }

        private void SetActivityChart(Chart chart)
        {
            ActivityChartView = chart;
        }

        private void InitializeCommands()
        {
            HandlePeriodChange = new Command(historicPeriod =>
            {
                // The command parameter must be a boxed HistoricPeriod; any other type makes this
                // cast throw.
                var newSelectedHistoricValue = (HistoricPeriod) historicPeriod;
                CurrentHistorySelection = newSelectedHistoricValue;
                // The event maps a category-specific name from GetDataTrackingName to the newly
                // selected period.
                var dataTrackingEvent = new DataTrackingEvent("WellbeingNormeVan");
                dataTrackingEvent.Add(GetDataTrackingName(), CurrentHistorySelection);
                _dataTrackingService.TrackEvent(dataTrackingEvent);

                // Rebuilds the chart for the new period from the data already held, without
                // receiving new data.
                Update(WellbeingHistoricData);
            });
        }

        /// <summary>
        /// Throws for any category other than the three handled, so Initialize must have set a
        /// valid category before the period command runs.
        /// </summary>
        private string GetDataTrackingName()
        {
            switch (_currentNormeVanCategory)
            {
                case NormeVanCategory.PhysicalActivity:
                    return "PhysicalActivityHistoricPeriodChange";
                case NormeVanCategory.SocialActivity:
                    return "SocialActivityHistoricPeriodChange";
                case NormeVanCategory.HearingActivity:
                    return "HearingActivityHistoricPeriodChange";
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
