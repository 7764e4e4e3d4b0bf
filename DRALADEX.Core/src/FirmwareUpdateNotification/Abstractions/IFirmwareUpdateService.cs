/*
 * Checks asynchronously whether an update is available and returns the outcome as a
 * FirmwareUpdateSuggestion.
 */
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.FirmwareUpdateNotification.Abstractions;

public interface IFirmwareUpdateService
{
    Task<FirmwareUpdateSuggestion> CheckUpdateAvailability();
}
