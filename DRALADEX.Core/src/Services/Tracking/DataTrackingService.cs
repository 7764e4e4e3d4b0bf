/*
 * Turns tracking payloads into telemetry documents and records each one twice: as an App Center
 * event named by the payload's event type and as a storage entry addressed to the backend's data
 * collection URL. CreateData builds the document; TrackEvent records it and does nothing when the
 * document or its payload is missing.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DRALADEX.Core.Models.DataSender;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.Utilities;
using Taltalin.DataCollection.DataSender.Contracts;
using Taltalin.DataCollection.DataSender.Contracts.Enumerations;
using Taltalin.DataCollection.PremiseCore.Interfaces.Data;

namespace DRALADEX.Core.Services.Tracking
{
    /// <summary>
    /// Wraps tracking payloads as telemetry documents, reports each event to App Center and queues
    /// the document in the data sender's storage, from where the deferred data sender sends it to
    /// the data collection address.
    /// </summary>
    public class DataTrackingService : IDataTrackingService
    {
        private const string ProductSource = "DRALADEX";
        private const string DocumentVersion = "1.0";
        private const string DataContextField = "DataContext";

        private readonly IStorageService _storageService;
        private readonly IAppCenterTracker _appCenterTracker;
        private readonly IBackendUrlService _backendUrlService;

        public DataTrackingService(IStorageService storageService, IAppCenterTracker appCenterTracker, IBackendUrlService backendUrlService)
        {
            _storageService = storageService;
            _appCenterTracker = appCenterTracker;
            _backendUrlService = backendUrlService;
        }

        public string DataUnavailable => Constants.DataUnavailable;

        /// <summary>
        /// Returns null for a null payload, so nothing is tracked for it.
        /// </summary>
        public IHITelemetryData CreateData(DataTrackingPayload dataTrackingPayload)
        {
            // A null payload yields null, which TrackEvent then skips because its payload check
            // fails.
            if (dataTrackingPayload == null)
            {
                return null;
            }

            // The whole payload becomes the document body, tagged as JSON, carrying the payload's
            // event type and timestamp.
            return new HITelemetryData
            {
                TaltalinDocumentType = dataTrackingPayload.EventType,
                ProductSource = ProductSource,
                DocumentVersion = DocumentVersion,
                PayloadType = PayloadType.JSON,
                TimeStamp = dataTrackingPayload.TimeStamp,
                Payload = dataTrackingPayload
            };
        }

        public Task TrackEvent(IHITelemetryData telemetryData, string dataContext = null)
        {
            if (telemetryData?.Payload == null)
            {
                return Task.CompletedTask;
            }

            // Copies the payload fields into a new dictionary, so adding the data context leaves
            // the payload unchanged; null fields start an empty one.
            var trackingData = new Dictionary<string, string>(telemetryData.Payload.Fields ?? new Dictionary<string, string>());
            if (!string.IsNullOrEmpty(dataContext))
            {
                // The indexer overwrites any DataContext field the payload already has. Example:
                // fields {A: 1} with context "x" give {A: 1, DataContext: x}.
                trackingData[DataContextField] = dataContext;
            }

            _appCenterTracker.TrackEvent(telemetryData.Payload.EventType, trackingData);
            _storageService.Write(new StorageData(_backendUrlService.UpidDataCollectionUrl, telemetryData));
            // Nothing is awaited; the method returns an already completed task.
            return Task.CompletedTask;
        }
    }
}
