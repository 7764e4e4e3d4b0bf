/*
 * Converts one FwPackage received as API data into a FirmwareUpdate model.
 */
using DRALADEX.Core.FirmwareUpdateNotification.Models;

namespace DRALADEX.Core.FirmwareUpdateNotification.Abstractions;

public interface IFirmwareUpdateFactory
{
    FirmwareUpdate CreateFirmwareUpdate(FwPackage apiData);
}
