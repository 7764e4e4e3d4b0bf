/*
 * Reduces a sequence of available FirmwareUpdate items to one matching update, asynchronously; the
 * signature returns a single item, not a filtered list.
 */
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DRALADEX.Core.FirmwareUpdateNotification.Abstractions;

public interface IFirmwareUpdateFilter
{
    Task<FirmwareUpdate> GetMatchingFirmwareUpdate(IEnumerable<FirmwareUpdate> allAvailableUpdates);
}
