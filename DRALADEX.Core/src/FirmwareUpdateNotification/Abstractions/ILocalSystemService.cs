/*
 * Supplies the LocalSystem model asynchronously; the tracking calls take it alongside a target
 * FirmwareUpdate.
 */
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.FirmwareUpdateNotification.Abstractions;

public interface ILocalSystemService
{
    Task<LocalSystem> GetLocalSystem();
}
