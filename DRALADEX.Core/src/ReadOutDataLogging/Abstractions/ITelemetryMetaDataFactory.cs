/*
 * Produces TelemetryMetaData asynchronously from no arguments, so any inputs must come from the
 * implementation's own dependencies.
 */
using DRALADEX.Core.ReadOutDataLogging.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.ReadOutDataLogging.Abstractions;

public interface ITelemetryMetaDataFactory
{
    Task<TelemetryMetaData> GetTelemetryMetaData();
}
