namespace DRALADEX.Core.Models;

/// <summary>
/// Pairs a correlation context with a request id for tracing calls.
/// </summary>
public class CorrelationData
{
    public string CorrelationContext { get; set; }

    public string RequestId { get; set; }
}
