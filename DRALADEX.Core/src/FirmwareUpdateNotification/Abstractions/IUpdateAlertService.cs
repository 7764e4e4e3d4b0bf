/*
 * Shows an update notification for a target FirmwareUpdate asynchronously, and hides it
 * synchronously without taking an argument.
 */
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.FirmwareUpdateNotification.Abstractions;

public interface IUpdateAlertService
{
    Task ShowUpdateNotification(FirmwareUpdate targetPackage);

    void HideUpdateNotification();
}
