/*
 * Sends hearing aid usage data as the same HeadingAidTelemetryDto type that the readout API-call
 * service posts.
 */
using DRALADEX.Core.ReadOutDataLogging.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.ReadOutDataLogging.Abstractions;

public interface IRemoteTelemetryService
{
    Task SendHearingAidUsageData(HeadingAidTelemetryDto readOutDataDTO);
}
