/*
 * Pairs a request id with a session context for tagging log messages.
 */
namespace VideoCall.Core.Models
{
    public class CorrelationContext
    {
        public string SessionContext
        {
            get; set;
        }

        public string RequestId
        {
            get;set;
        }
    }
}
