/*
 * Caches the latest WellbeingData and publishes it through NewDataReceived. Data comes from
 * IActivityCalculator, or from WellbeingMockData when the UseWellbeingMockData setting is on. Each
 * new Fitbit package, and each tick of the mock timer, triggers a recompute that is published only
 * when the result differs from the cache. A new subscriber is sent the current snapshot at once,
 * and the snapshot is computed first if nothing is cached yet.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Logging;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Contracts.Services;
using Component.Wellbeing.Data.Utils;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using System.Timers;

namespace Component.Wellbeing.Data.Services
{
    public class WellbeingDataService : IWellbeingDataService
    {
        public event EventHandler<NewDataReceivedEventArgs> NewDataReceived
        {
            // The handler is added before the background task starts, so it also gets later
            // broadcasts. The task sends the cached snapshot to this new handler only.
            add
            {
                _newDataAvailableHandler += value;
                Task.Run(async () =>
                {
                    if (_wellbeingData == null)
                    {
                        await UpdateWellbeingData();
                    }
                    _logger.LogInformation("WellBeingDataService sent new data");
                    value?.Invoke(this, new NewDataReceivedEventArgs(_wellbeingData));
                });
            }
            remove => _newDataAvailableHandler -= value;
        }


        public async Task RefreshData()
        {
            // Recomputes when nothing is stored or the stored Today period started on an earlier
            // day. Otherwise the stored data is republished without computing.
            if (_wellbeingData == null || GetDayOfActualActivity() != DateTime.Today)
            {
                _wellbeingData = await GenerateWellbeingData();
            }

            OnNewDataReceived(new NewDataReceivedEventArgs(_wellbeingData));
        }

        /// <summary>
        /// The start date of the cached Today record for ModerateMovement is taken as the day the
        /// cache belongs to.
        /// </summary>
        private DateTime GetDayOfActualActivity()
        {
            return _wellbeingData.ForActualPeriod(ActualPeriod.Today, Activity.ModerateMovement).PeriodStart.Date;
        }

        private void TriggerSendDataEvent()
        {
            // The work runs on the thread pool, so the repository's event handler returns without
            // waiting for the recompute.
            Task.Run(async () => await SendWellBeingData());
        }

        public WellbeingDataService(IActivityCalculator activityCalculator, IConfigurationService configurationService, ILogger<WellbeingDataService> logger, IFitbitPackageRepository fitbitPackageRepository)
        {
            _logger = logger;
            _activityCalculator = activityCalculator;
            _configurationService = configurationService;
            _configurationService.ConfigurationChanged += OnConfigurationChanged;

            // Every received package triggers a full recompute and a comparison with the cache.
            fitbitPackageRepository.NewFitbitPackageReceived += (o, e) => TriggerSendDataEvent();
        }

        /// <summary>
        /// Chains to the public constructor and then replaces the default mock timer interval of
        /// 5000 ms.
        /// </summary>
        internal WellbeingDataService(IActivityCalculator activityCalculator, IConfigurationService configurationService, ILogger<WellbeingDataService> logger, IFitbitPackageRepository fitbitPackageRepository, long timerIntervalInMilliseconds) : this(activityCalculator, configurationService, logger, fitbitPackageRepository)
        {
            _mockDataTimerInterval = timerIntervalInMilliseconds;
        }

        private void OnConfigurationChanged(object sender, ConfigurationChangedEventArgs e)
        {
            // Only changes that carry the mock-data key affect the timer. Turning it on creates
            // and starts a new timer; turning it off stops the current timer and detaches its
            // handler.
            if (e.TryGetValue(ConfigurationKeys.UseWellbeingMockData, out bool useMockData))
            {
                if (useMockData)
                {
                    _mockDataTimer = new Timer(_mockDataTimerInterval);
                    _mockDataTimer.Elapsed += OnMockTimerElapsed;
                    _mockDataTimer.Start();
                }
                else
                {
                    if (_mockDataTimer != null)
                    {
                        _mockDataTimer.Stop();
                        _mockDataTimer.Elapsed -= OnMockTimerElapsed;
                    }
                }
            }
        }

        /// <summary>
        /// Publishes only when UpdateWellbeingData reports a change, whereas RefreshData always
        /// publishes.
        /// </summary>
        private async Task SendWellBeingData()
        {
            bool dataUpdated = await UpdateWellbeingData();
            if (dataUpdated)
            {
                _logger.LogInformation("WellBeingDataService sent new data");
                OnNewDataReceived(new NewDataReceivedEventArgs(_wellbeingData));
            }
        }

        private async Task<bool> UpdateWellbeingData()
        {
            WellbeingData latestWellBeingData = await GenerateWellbeingData();
            // The cache is replaced only when WellbeingData.Equals reports a difference, which is
            // what keeps unchanged data from being re-sent.
            if (_wellbeingData == null || !_wellbeingData.Equals(latestWellBeingData))
            {
                _wellbeingData = latestWellBeingData;
                return true;
            }
            return false;          
        }

        private async Task<WellbeingData> GenerateWellbeingData()
        {
            // The mock flag is read on every generation, so a configuration change takes effect at
            // the next recompute.
            bool useMockData = await _configurationService.GetConfiguration<bool>(ConfigurationKeys.UseWellbeingMockData);
            if (useMockData)
            {
                return WellbeingMockData.GenerateRandomData();
            }

            // Only the real calculation is timed, under the label "Calculate activities".
            using (new PerformanceLogger(_logger, "Calculate activities"))
            {
                return await _activityCalculator.CalculateWellbeingData();
            }
        }

        protected virtual void OnNewDataReceived(NewDataReceivedEventArgs e)
        {
            _newDataAvailableHandler?.Invoke(this, e);
        }

        /// <summary>
        /// This is async void because it is a timer event handler.
        /// </summary>
        protected async void OnMockTimerElapsed(object sender, EventArgs args)
        {
            await SendWellBeingData();
        }

        /// <summary>
        /// Backing delegate for the custom add and remove accessors of NewDataReceived.
        /// </summary>
        private EventHandler<NewDataReceivedEventArgs> _newDataAvailableHandler;

        private readonly IActivityCalculator _activityCalculator;
        private readonly IConfigurationService _configurationService;

        private readonly ILogger<WellbeingDataService> _logger;
        private WellbeingData _wellbeingData;
        private Timer _mockDataTimer;
        private readonly long _mockDataTimerInterval = 5000;
    }
}
