/*
 * Refit client contract: Refit generates the implementation, which sends an HTTP GET to
 * /api/app/firmware-update relative to the client's base address and deserializes the response
 * body into FirmwareUpdateNotificationData.
 */
using Refit;
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.FirmwareUpdateNotification.Abstractions
{
    public interface IFwUpdateApiCallService
    {
        [Get("/api/app/firmware-update")]
        Task<FirmwareUpdateNotificationData> GetFirmwareUpdateNotificationData();
    }
}
