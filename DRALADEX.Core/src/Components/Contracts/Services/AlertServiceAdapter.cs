/*
 * Adapts the alert contract onto the notification helper. A confirm alert is built with the dialog
 * builder and its result awaited, while action and input alerts are forwarded with their arguments
 * renamed or converted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Core.Services.Notifications;

namespace DRALADEX.Core.Components.Contracts.Services;

public class AlertServiceAdapter : IAlertService
{
    private readonly INotificationHelper _notificationHelper;

    public AlertServiceAdapter(INotificationHelper notificationHelper)
    {
        _notificationHelper = notificationHelper;
    }

    public Task<bool> CreateAlert(string message, string title = "", string acceptText = "", string cancelText = "", string iconName = "")
    {
        // Every optional text, empty by default, goes to the builder unchanged, and the returned
        // task completes with the helper's answer to the confirm dialog.
        var dialog = _notificationHelper.CreateDialogBuilder()
                        .WithMessage(message)
                        .WithTitle(title)
                        .WithConfirmButtonText(acceptText)
                        .WithCancelButtonText(cancelText)
                        .WithIconName(iconName)
                        .Build();
        return _notificationHelper.ShowConfirmDialogAndWait(dialog);
    }

    public Task ShowActionAlert(
        IReadOnlyList<string> actions,
        System.Action<string> callback,
        string title = "")
    {
        // The helper reports the chosen action as an index into the copied list, which keeps the
        // order of actions, so the callback maps the index back to the matching string.
        return _notificationHelper.ShowActionAlert(
            actions: actions.ToList(),
            callback: i =>
            {
                callback(actions[i]); return;
            },
            title: title);
    }

    public Task ShowInputAlert(
        string message,
        System.Action<string> callBack,
        string title = "",
        string cancelText = "")
    {
        // The cancel text is sent as the helper's button text, and the caller's callback is handed
        // over directly as the input callback.
        return _notificationHelper.ShowInputAlert(
            message: message,
            title: title,
            buttonText: cancelText,
            inputCallback: callBack);
    }
}
