/*
 * Turns each WellbeingData received from the wellbeing data service into six named rows: Today and
 * Yesterday as actual periods, and 3 times of today, last 7 days, last 4 weeks and last 12 months
 * as historic periods. Each row holds wearing-time, moderate-movement and fast-movement records.
 * Replacing Activities raises PropertyChanged so a bound view refreshes. Activities stays null
 * until the first NewDataReceived event.
 */
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Contracts.Services;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Component.Wellbeing.Data.ViewModels
{
    public class RawDataViewModel : INotifyPropertyChanged
    {
        private List<ActivityRecords> _activities;
        /// <summary>
        /// Display names that become ActivityRecords.Name, one for each row built in GetActivities.
        /// </summary>
        private const string Today = "Today";
        private const string Yesterday = "Yesterday";
        private const string ThreeTimesOfToday = "3 times of today";
        private const string LastSevenDays = "Last 7 days";
        private const string LastFourWeeks = "Last 4 weeks";
        private const string LastTwelveMonths = "Last 12 months";

        public event PropertyChangedEventHandler PropertyChanged;

        public List<ActivityRecords> Activities
        {
            get => _activities;
            set
            {
                _activities = value;
                OnPropertyChanged(nameof(Activities));
            }
        }

        public RawDataViewModel(IWellbeingDataService wellbeingDataService)
        {
            // The handler stays attached as long as the service holds it; both are registered as
            // singletons, so the subscription is made once. Activities is set on whatever thread
            // raises the event.
            wellbeingDataService.NewDataReceived += (o, e) =>
            {
                var newReceivedData = e.WellbeingData;
                Activities = GetActivities(newReceivedData);
            };
        }

        private static List<ActivityRecords> GetActivities(WellbeingData newReceivedData)
        {
            // This list order puts the actual periods first, then the historic periods from
            // shortest to longest.
            return new List<ActivityRecords>
                {
                    CreateActualActivitiyRecords(newReceivedData, Today, ActualPeriod.Today),
                    CreateActualActivitiyRecords(newReceivedData, Yesterday, ActualPeriod.Yesterday),
                    CreateHistoricActivityRecords(newReceivedData, ThreeTimesOfToday, HistoricPeriod.ThreeTimesOfToday),
                    CreateHistoricActivityRecords(newReceivedData, LastSevenDays, HistoricPeriod.LastSevenDays),
                    CreateHistoricActivityRecords(newReceivedData, LastFourWeeks, HistoricPeriod.LastFourWeeks),
                    CreateHistoricActivityRecords(newReceivedData, LastTwelveMonths, HistoricPeriod.LastTwelveMonths)
                };
        }

        /// <summary>
        /// An actual period yields one record per activity, wrapped in a one-element list so both
        /// kinds of row share the ActivityRecords shape.
        /// </summary>
        private static ActivityRecords CreateActualActivitiyRecords(WellbeingData data, string name, ActualPeriod actualPeriod)
        {
            return new ActivityRecords
                       {
                           Name = name,
                           WearingTime = new List<ActivityRecord> { data.ForActualPeriod(actualPeriod, Activity.Wearing) },
                           ModerateMovement = new List<ActivityRecord> { data.ForActualPeriod(actualPeriod, Activity.ModerateMovement) },
                           FastMovement = new List<ActivityRecord> { data.ForActualPeriod(actualPeriod, Activity.FastMovement) }
                       };
        }

        /// <summary>
        /// A historic period yields one record per window, and ToList runs each sequence once so
        /// the row holds fixed lists.
        /// </summary>
        private static ActivityRecords CreateHistoricActivityRecords(WellbeingData data, string name, HistoricPeriod historicPeriod)
        {
            return new ActivityRecords
            {
                Name = name,
                WearingTime = data.ForHistoricPeriod(historicPeriod, Activity.Wearing).ToList(),
                ModerateMovement = data.ForHistoricPeriod(historicPeriod, Activity.ModerateMovement).ToList(),
                FastMovement = data.ForHistoricPeriod(historicPeriod, Activity.FastMovement).ToList()
            };
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Row model: Name labels the period, and each list holds one record per window, a single
        /// one for actual periods and several for historic ones.
        /// </summary>
        public class ActivityRecords
        {
            public string Name { get; set; }
            public List<ActivityRecord> WearingTime { get; set; }
            public List<ActivityRecord> ModerateMovement { get; set; }
            public List<ActivityRecord> FastMovement { get; set; }
        }
    }
}
