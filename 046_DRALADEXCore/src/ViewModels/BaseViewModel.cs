using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Benchmark.Interfaces;
using Component.Benchmark.Sinks;
using Component.Benchmark.Strategies;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Foundation.Core.Ui.MVVM;
using WSA.Foundation.Locator.Basic;

namespace DRALADEX.Core.ViewModels
{
    public class BaseViewModel : PropertyChangedHandlerBase, INavigable, INavigableTo, INavigableFrom
    {
        protected readonly IFeatureTrackingService FeatureTrackingService;
        protected readonly IRegulatoryDataTrackingService RegulatoryDataTrackingService;
        private readonly IPerformanceLogger<BaseViewModel, TimelineMeasurementStrategy, CustomDimensionLoggerSink> _performanceLogger;

        public string HeaderTextAlign => CenterAlignment;
        private const string CenterAlignment = "Center";

        public BaseViewModel()
        {
            // Services are resolved at construction, so the locator must be set up before any
            // screen view model is created.
            FeatureTrackingService = BasicLocator.CurrentBasic.Resolve<IFeatureTrackingService>();
            RegulatoryDataTrackingService = BasicLocator.CurrentBasic.Resolve<IRegulatoryDataTrackingService>();

            _performanceLogger = BasicLocator.CurrentBasic.Resolve<IPerformanceLogger<BaseViewModel,
                TimelineMeasurementStrategy, CustomDimensionLoggerSink>>();
            
            // Timing starts when the view model is built and ends in OnNavigatedTo, which
            // snapshots under the same label built from the runtime type name.
            _performanceLogger.StartMeasurement(
                $"[ViewModelAppearing]: ViewModel={GetType().Name}", 
                -1, 
                measurementSegment: "Start");
        }

        /// <summary>
        /// Returns null unless a derived screen overrides it to handle the back button itself.
        /// </summary>
        public virtual bool? OnBackButtonPressed()
        {
            return null;
        }

        /// <summary>
        /// Overrides must call this base method, or the measurement started in the constructor is
        /// never snapshotted or stopped.
        /// </summary>
        public virtual async Task OnNavigatedTo(INavigationParameters parameters)
        {
            await _performanceLogger.CreateSnapshot(
                $"[ViewModelAppearing]: ViewModel={GetType().Name}");

            await _performanceLogger.StopMeasurement(
                measurementSegment: "Stop");
        }

        public virtual Task OnNavigatingTo(INavigationParameters parameters)
        {
            return Task.CompletedTask;
        }

        public virtual Task OnNavigatedFrom(INavigationParameters parameters)
        {
            return Task.CompletedTask;
        }

        public virtual Task OnNavigatingFrom(INavigationParameters parameters)
        {
            return Task.CompletedTask;
        }

        protected void TrackingEventData(DataTrackingContext dataTrackingContext, string eventType, string eventName, string value)
        {
            var eventDetails = new DataTrackingEvent(eventType)
            {
                {eventName, value},
            };

            FeatureTrackingService.TrackEvent(dataTrackingContext, eventDetails);
        }

        protected void TrackingEventData(DataTrackingContext dataTrackingContext, string eventType,
            IDictionary<string, string> eventDetails)
        {
            var dataTrackingEvent = new DataTrackingEvent(eventType);
            // A null details dictionary is treated as empty, so the event is still tracked with
            // only its type.
            foreach (var kvp in eventDetails ?? new Dictionary<string, string>())
            {
                dataTrackingEvent.Add(kvp.Key, kvp.Value);
            }
            FeatureTrackingService.TrackEvent(dataTrackingContext, dataTrackingEvent);
        }

        protected void TrackDataOnAppCenter(string eventType,
            IDictionary<string, string> eventDetails)
        {
            RegulatoryDataTrackingService.TrackRegulatoryData(eventType, eventDetails);
        }

        protected void TrackDataOnAppCenter(string eventType, string eventName, string value)
        {
            // The single name and value are wrapped in a new one-entry dictionary.
            RegulatoryDataTrackingService.TrackRegulatoryData(
                eventType, new Dictionary<string, string>() { [eventName] = value });
        }
    }
}
