/*
 * Lets a tester store a free-text tracking event and then trigger sending of whatever is stored.
 * The two commands are independent, so sending works whether or not anything was added.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.Tracking;
using Taltalin.DataCollection.DataSender.Contracts;

namespace DRALADEX.Core.ViewModels.DataSender
{
    /// <summary>
    /// Debug page of the data sender: stores the typed text as a tracking event and sends the
    /// stored data on request.
    /// </summary>
    public class DataSenderDebugPageViewModel : BaseViewModel
    {
        private const string DebugEventType = "DataSenderDebug";
        private const string TextField = "Text";

        private readonly IDataTrackingService _dataTrackingService;
        private readonly IDeferredDataSender _deferredDataSender;
        private string _insertedText;

        public DataSenderDebugPageViewModel(IDataTrackingService dataTrackingService, IDeferredDataSender deferredDataSender)
        {
            _dataTrackingService = dataTrackingService;
            _deferredDataSender = deferredDataSender;
            AddDataToStorageCommand = new AsyncRelayCommand(AddDataToStorage);
            // CommunityToolkit's AsyncRelayCommand by default reports that it cannot execute while
            // a run is still in progress, so a second tap during a send is blocked.
            SendDeferredDataAsyncCommand = new AsyncRelayCommand(() => _deferredDataSender.SendDeferredDataAsync());
        }

        public IAsyncRelayCommand AddDataToStorageCommand { get; }

        public IAsyncRelayCommand SendDeferredDataAsyncCommand { get; }

        public string InsertedText
        {
            get => _insertedText;
            set => SetValue(ref _insertedText, value);
        }

        private Task AddDataToStorage()
        {
            // The event carries the current UTC time, the fixed debug event type and one Text
            // field. A null entry is stored as an empty string rather than as a null value.
            var payload = new DataTrackingPayload(DateTime.UtcNow, DebugEventType,
                new Dictionary<string, string> { [TextField] = InsertedText ?? string.Empty });
            return _dataTrackingService.TrackEvent(_dataTrackingService.CreateData(payload));
        }
    }
}
