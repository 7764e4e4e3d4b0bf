/*
 * Shows debug figures about packet fetching: how many requests wait in a shared fetch queue, plus
 * two stored configuration values, the latest operation time and when the latest packet was
 * received. The queue comes from the constructor and is only read here, through its Count. One
 * reload command, run by Initialize or by callers, takes a snapshot of the count and then awaits
 * the configuration reads. Each result is set on a string property that raises PropertyChanged,
 * and IsRefreshing is true for the length of the reload.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Component.Contracts;
using Component.DeviceInteraction.Commands;
using Command = Component.DeviceInteraction.Commands.Command;
using Component.DeviceInteraction.Models;

namespace Component.DeviceInteraction.ViewModels
{
    public class DeviceInteractionDebugViewModel : INotifyPropertyChanged
    {
        private string _queueInfo = string.Empty;
        private string _latestFitPacketReceived;
        private bool _isRefreshing;
        private string _latestOpTime;

        private readonly IConfigurationService _configurationService;
        private readonly ConcurrentQueue<FitbitPacketFetchRequest> _fitbitPacketFetchRequestQueue;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is copied to a local so the null check and the call use the same delegate;
        /// with no subscribers nothing is raised.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler == null)
            {
                return;
            }

            handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public string QueueInfo
        {
            get => _queueInfo;
            set
            {
                _queueInfo = value;
                OnPropertyChanged();
            }
        }

        public string LatestFitPacketReceived
        {
            get => _latestFitPacketReceived;
            set
            {
                _latestFitPacketReceived = value;
                OnPropertyChanged();
            }
        }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set
            {
                _isRefreshing = value;
                OnPropertyChanged();
            }
        }

        public string LatestOperationTime
        {
            get => _latestOpTime;
            set
            {
                _latestOpTime = value;
                OnPropertyChanged();
            }
        }

        public DeviceInteractionDebugViewModel(ConcurrentQueue<FitbitPacketFetchRequest> fitbitPacketFetchRequestQueue, IConfigurationService configurationService)
        {
            _fitbitPacketFetchRequestQueue = fitbitPacketFetchRequestQueue;
            _configurationService = configurationService;
            // The can-execute delegate always returns true, so overlapping reloads are turned away
            // inside the handler by IsRefreshing instead.
            ReloadDeviceInteractionData = new Command(async () => await HandleReloadDeviceInteractionData(), () => true);
        }

        public void Initialize()
        {
            ReloadDeviceInteractionData.Execute(null);
        }

        public ICommand ReloadDeviceInteractionData { get; private set; }

        private async Task HandleReloadDeviceInteractionData()
        {
            // While a reload is still awaiting the configuration reads, a second request returns
            // at once and does nothing.
            if (IsRefreshing)
            {
                return;
            }

            IsRefreshing = true;

            // Count is read once per reload, so requests queued later show only after the next
            // reload.
            QueueInfo = $"{_fitbitPacketFetchRequestQueue.Count}";

            await ReadFetchingConfig();

            IsRefreshing = false;
        }

        private async Task ReadFetchingConfig()
        {
            // The operation time is stored as an int and shown as its plain number, so 250 becomes
            // "250".
            var latestOperationTime = await _configurationService.GetConfiguration<int>(ConfigurationKeys.LatestFitPacketOperationTime);
            LatestOperationTime = $"{latestOperationTime}";

            var latestPacketReceived = await _configurationService.GetConfiguration<DateTime>(ConfigurationKeys.LatestFitPacketReceived);
            // The s format gives the sortable yyyy-MM-ddTHH:mm:ss shape with no time zone part.
            LatestFitPacketReceived = $"{latestPacketReceived:s}";
        }
    }
}
