/*
 * Wraps the readout upload so that callers never see its exceptions.
 */
using Microsoft.Extensions.Logging;
using DRALADEX.Core.ReadOutDataLogging.Abstractions;
using DRALADEX.Core.ReadOutDataLogging.Models;

namespace DRALADEX.Core.ReadOutDataLogging.Services
{
    public class RemoteTelemetryService : IRemoteTelemetryService
    {
        private readonly IReadoutDataLoggingApiCallService _readOutDataCollectionService;
        private readonly ILogger<RemoteTelemetryService> _logger;

        public RemoteTelemetryService(IReadoutDataLoggingApiCallService readOutDataCollectionService,
            ILogger<RemoteTelemetryService> logger)
        {
            _logger = logger;
            _readOutDataCollectionService = readOutDataCollectionService;
        }


        /// <summary>
        /// Any exception thrown while building or posting the request is caught and logged with the
        /// exception attached. The returned task then completes normally, and the caller cannot
        /// tell success from failure. A non-success HTTP result is logged separately by the API
        /// call service.
        /// </summary>
        public async Task SendHearingAidUsageData(HeadingAidTelemetryDto readOutDataDTO)
        {
            try
            {
                await _readOutDataCollectionService.PostReadoutHearingAidData(readOutDataDTO);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "[ReadoutDataLogging] Error while posting Readout data for HearingAid from API");
            }
        }
    }
}
