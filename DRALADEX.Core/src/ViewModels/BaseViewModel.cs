using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Component.Benchmark.Interfaces;
using Component.Benchmark.Sinks;
using Component.Benchmark.Strategies;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using DRALADEX.Core.Services;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.Localization;
using Foundation.Core.Ui.Navigation;
using Foundation.Core.BusinessLayer.HiCommands;
using DRALADEX.Core.Services.Utilities;
using Foundation.Core.Ui.MVVM;
using WSA.Foundation.Locator.Basic;
using HearingSystemCommunicationState = DRALADEX.Core.Services.BluetoothLE.HearingSystemCommunicationState;

namespace DRALADEX.Core.ViewModels
{
    public class BaseViewModel : PropertyChangedHandlerBase, INavigable, INavigableTo, INavigableFrom, INavigateable, INavigatedAware,
        DRALADEX.Core.Services.IConnectionStateObserver, INotificationsObserver, IHearingSystemInformationUpdatedObserver, IPowerOnDelayInformationUpdatedObserver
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
        /// Fills the brand terms ($key$) into a localized text; texts without one are returned as they are.
        /// </summary>
        protected string UpdateLocalizedText(string text)
        {
            return BasicLocator.CurrentBasic.Resolve<ITextService>().UpdateText(text);
        }

        /// <summary>
        /// Resolves each key of a separated key list to its localized text, brand terms filled in.
        /// </summary>
        protected IEnumerable<string> SplitAndInterpolateText(string text)
        {
            return BasicLocator.CurrentBasic.Resolve<ITextService>().SplitAndInterpolateText(text);
        }

        /// <summary>
        /// Stores the value and raises PropertyChanged when it differs from the field.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            return SetValue(ref field, value, propertyName);
        }

        /// <summary>
        /// Queues a command for the hearing system through the app's command service.
        /// </summary>
        protected void SendCommands(IHiCommand hiCommand)
        {
            BasicLocator.CurrentBasic.Resolve<IHiCommandService>().SendCommands(hiCommand);
        }

        /// <summary>
        /// Called by the drawer and the navigation service when the screen is shown; nothing by default.
        /// </summary>
        public virtual void NavigatedTo(BaseNavigationArgs arg)
        {
        }

        /// <summary>
        /// Called by the drawer and the navigation service when the screen is left; nothing by default.
        /// </summary>
        public virtual void NavigateFrom(BaseNavigationArgs arg)
        {
        }

        public virtual void OnAppearing()
        {
        }

        public virtual void OnDisappearing()
        {
        }

        /// <summary>
        /// Observer callbacks; a screen registers itself with the matching service and overrides the ones it shows.
        /// </summary>
        public virtual void ConnectionStateChanged(HearingSystemCommunicationState connectionState, ConnectionStateChangeArgs args)
        {
        }

        public virtual void ActiveProgramInfoReceived(ActiveInfos activeInfos)
        {
        }

        public virtual void BatteryStatusReceived(BatteryStatus batteryStatus)
        {
        }

        public virtual void InformationUpdated(object sender, IBleHearingAid hearingAid)
        {
        }

        public virtual void PowerOnDelayInformationUpdated(object sender)
        {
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

        /// <summary>
        /// The navigation service tells the view model of the page it navigates to through INavigatedAware.
        /// </summary>
        void INavigatedAware.OnNavigatedTo(INavigationParameters parameters) => OnNavigatedTo(parameters).FireAndForgetSafeAsync();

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

        /// <summary>
        /// Tracks the event under the general context, so it is sent only with the user's data collection consent.
        /// </summary>
        protected void TrackingEventData(string eventType, string eventName, string value)
        {
            TrackingEventData(DataTrackingContext.General, eventType, eventName, value);
        }

        /// <summary>
        /// Tracks the event under the general context, so it is sent only with the user's data collection consent.
        /// </summary>
        protected void TrackingEventData(string eventType, IDictionary<string, string> eventDetails)
        {
            TrackingEventData(DataTrackingContext.General, eventType, eventDetails);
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
