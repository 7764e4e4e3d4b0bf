/*
 * Collects hearing aid usage data asynchronously, taking no input and returning no result.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.ReadOutDataLogging.Abstractions;

public interface IDataLoggingTelemetryService
{
    Task CollectHearingAidUsageData();
}
