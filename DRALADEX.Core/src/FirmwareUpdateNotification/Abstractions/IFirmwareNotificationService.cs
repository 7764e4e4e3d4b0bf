/*
 * Declares one asynchronous operation that shows a notification when an update is available.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.FirmwareUpdateNotification.Abstractions;

public interface IFirmwareNotificationService
{
    Task ShowNotificationOnAvailableUpdate();
}
