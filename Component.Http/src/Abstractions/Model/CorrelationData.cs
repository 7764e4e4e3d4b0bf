/*
 * Carries the correlation context and request id of a correlation joined from outside.
 */
namespace Component.Http.Abstractions.Model
{
    public class CorrelationData
    {
        public string CorrelationContext { get; set; }

        public string RequestId { get; set; }
    }
}
