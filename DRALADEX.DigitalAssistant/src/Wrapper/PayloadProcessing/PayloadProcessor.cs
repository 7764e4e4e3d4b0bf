/*
 * Builds request payloads from hearing system data and applies response payloads back to the
 * hearing system. The constructor wraps the given adapter in the shared caching adapter and hands
 * that same wrapper to the reader and writer, so reads, writes and cache resets all act on one
 * cache. A new session resets the cache, the device's user-configurable features and the saved
 * backend state before context is read. A response saves its backend state only after its settings
 * have been applied.
 */
using DRALADEX.DigitalAssistant.Bot.Models.Payload;
using DRALADEX.DigitalAssistant.Facade;
using DRALADEX.DigitalAssistant.Utility;
using DRALADEX.DigitalAssistant.Wrapper.Adapter;
using System.Threading.Tasks;

namespace DRALADEX.DigitalAssistant.Wrapper.PayloadProcessing
{
    public class PayloadProcessor
    {
        private readonly ILogAdapter _logger;
        private readonly IHearingSystemAdapter _hearingSystemAdapter;
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;

        private readonly HiPayloadDataReader _hiPayloadDataReader;
        private readonly HiPayloadDataWriter _hiPayloadDataWriter;

        public PayloadProcessor(ILogAdapter logger, IHearingSystemAdapter hearingSystemAdapter,
            IDigitalAssistantAdapter digitalAssistantAdapter, PayloadDataHandlerFactory payloadHandlerFactory)
        {
            _logger = logger;
            // WithCaching returns the process-wide wrapper, so the adapter passed here is ignored
            // if a wrapper already exists.
            _hearingSystemAdapter = hearingSystemAdapter.WithCaching(logger);
            _digitalAssistantAdapter = digitalAssistantAdapter;

            _hiPayloadDataReader = payloadHandlerFactory.CreateHiPayloadDataReader(_logger, _hearingSystemAdapter);
            _hiPayloadDataWriter = payloadHandlerFactory.CreateHiPayloadDataWriter(_logger, _hearingSystemAdapter);
        }

        public virtual async Task<RequestPayload> GenerateRequestPayloadAsync(bool newSession = false)
        {
            var payload = new RequestPayload
            {
                // This information is also specified within the context information object, but it is rather verbose.
                // This makes it easier on the bot side to decide whether to go straight to the defaults tree or not.
                IsHearingSystemConnected = _hearingSystemAdapter.IsConnected
            };

            if (!_hearingSystemAdapter.IsConnected)
            {
                (_hearingSystemAdapter as ICacheResetter)?.ResetCacheValues();
                return payload;
            }

            if (newSession)
            {
                await ResetPayloadRelevantData();
            }

            var contextInformation = await _hiPayloadDataReader.GetContextInformationAsync();

            payload.DigitalAssistantId = contextInformation?.HiSettingsContext?.DigitalAssistantStatus
                ?.DigitalAssistantGUID;
            payload.ContextInformation = contextInformation;
            // Recomputed after the read: an error during device access reports the system as
            // disconnected even though IsConnected is true.
            payload.IsHearingSystemConnected = _hearingSystemAdapter.IsConnected &&
                                               !_hearingSystemAdapter.DidErrorOccurOnLastDeviceAccess;
            payload.BackendState = await _digitalAssistantAdapter.GetChatbotBackendState();

            return payload;
        }

        public virtual async Task ProcessResponsePayload(ResponsePayload responsePayload)
        {
            if (responsePayload == null)
            {
                _logger.Message("Skipping update of hearing system as no payload settings are provided.");
                // With no response payload, the saved backend state is cleared rather than kept.
                _digitalAssistantAdapter.SaveChatbotBackendState(null);
                return;
            }

            await _hiPayloadDataWriter.ApplyNewPayloadSettings(responsePayload);
            // Runs only if applying the settings did not throw, so a failed write keeps the
            // previous backend state.
            _digitalAssistantAdapter.SaveChatbotBackendState(responsePayload.BackendState);
        }

        private async Task ResetPayloadRelevantData()
        {
            (_hearingSystemAdapter as ICacheResetter)?.ResetCacheValues();
            await _hearingSystemAdapter.ResetUserConfigurableFeaturesToDefaultAsync();
            _digitalAssistantAdapter.SaveChatbotBackendState(null);
        }
    }
}
