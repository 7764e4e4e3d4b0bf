/*
 * Fetches all available FirmwareUpdate items asynchronously; the result matches the input sequence
 * type of IFirmwareUpdateFilter.
 */
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DRALADEX.Core.FirmwareUpdateNotification.Abstractions;

public interface IRemoteFirmwareService
{
    Task<IEnumerable<FirmwareUpdate>> GetAvailableUpdates();
}
