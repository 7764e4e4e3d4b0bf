/*
 * Builds correlation data for outgoing requests: GetCorrelationData creates a fresh request id
 * plus a workflow context string, and GetHeader turns that data into two HTTP header entries.
 */
using System.Collections.Generic;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Utilities
{
    public class CorrelationHelper
    {
        public static long GetUniqueId()
        {
            // The upper bound is exclusive, so values fall in 100000..999999 and always have six
            // digits.
            return new System.Random().Next(100000, 1000000);
        }

        public static Dictionary<string, string> GetHeader(CorrelationData correlationData)
        {
            return new Dictionary<string, string>
            {
                { "Request-Id", correlationData.RequestId },
                { "Correlation-Context", correlationData.CorrelationContext }
            };
        }

        public static CorrelationData GetCorrelationData(string workFlowName, string workFlowStep, long supportId)
        {
            var result = new CorrelationData();
            result.CorrelationContext = $"telecare-workflow-name={workFlowName},telecare-workflow-step={workFlowStep},telecare-workflow-supportId={supportId}";
            // Format "N" yields 32 hex digits without hyphens.
            result.RequestId = System.Guid.NewGuid().ToString("N");
            return result;
        }
    }
}
