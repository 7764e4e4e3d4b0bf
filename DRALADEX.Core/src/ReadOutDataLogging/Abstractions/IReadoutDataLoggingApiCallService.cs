/*
 * Posts one HeadingAidTelemetryDto of hearing aid readout data asynchronously, without returning a
 * response value.
 */
using DRALADEX.Core.ReadOutDataLogging.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.ReadOutDataLogging.Abstractions;

public interface IReadoutDataLoggingApiCallService
{
    Task PostReadoutHearingAidData(HeadingAidTelemetryDto headingAidTelemetryDto);
}
