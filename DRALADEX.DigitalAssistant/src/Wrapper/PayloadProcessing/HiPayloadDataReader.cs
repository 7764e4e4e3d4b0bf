/*
 * Reads the context information for a request payload through the hearing system adapter, timing
 * each read with a PerformanceLogger under GetContextInformationAsyncKey.
 */
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using Component.DigitalAssistant.Utils;
using System.Threading.Tasks;

namespace DRALADEX.DigitalAssistant.Wrapper.PayloadProcessing
{
    public class HiPayloadDataReader
    {
        private readonly ILogAdapter _logger;
        private readonly IHearingSystemAdapter _hearingSystemAdapter;

        public HiPayloadDataReader(ILogAdapter logger, IHearingSystemAdapter hearingSystemAdapter)
        {
            _logger = logger;
            _hearingSystemAdapter = hearingSystemAdapter;
        }

        public virtual async Task<ContextInformation> GetContextInformationAsync()
        {
            // The logger is disposed only after the awaited read completes, so the logged duration
            // covers the whole asynchronous read, including reads answered from the cache.
            using (new PerformanceLogger(_logger, PerformanceLogger.GetContextInformationAsyncKey))
            {
                return await _hearingSystemAdapter.GetContextInformationAsync();
            }
        }
    }
}
