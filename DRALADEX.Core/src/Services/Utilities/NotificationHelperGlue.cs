/*
 * Lets the sidebar show app dialogs. Sidebar Dialog objects are copied field by field into the
 * app's notification Dialog and handed to the notification helper. Builders are created with the
 * localization service, and tone-status errors go to the acoustic command callback. The two Dialog
 * types share a name, so the using aliases make the unqualified name mean the sidebar type and the
 * fully qualified name the app type.
 */
using System.Diagnostics.CodeAnalysis;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Sidebar.Glue;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Builders;
using Component.Contracts;
using WSA.Foundation.Audio.Abstractions.Exception;
using Dialog = DRALADEX.Sidebar.Models.Dialog;
using DialogBuilder = DRALADEX.Sidebar.Models.Builders.DialogBuilder;

namespace DRALADEX.Core.Services.Utilities;

[ExcludeFromCodeCoverage]
public class NotificationHelperGlue : INotificationHelperGlue
{
    private readonly INotificationHelper _notificationHelper;
    private readonly ILocalizationService _localizationService;
    private readonly IAcousticCommandIssueCallback _acousticCommandIssueCallback;

    public NotificationHelperGlue(INotificationHelper notificationHelper, ILocalizationService localizationService,
        IAcousticCommandIssueCallback acousticCommandIssueCallback)
    {
        _notificationHelper = notificationHelper;
        _localizationService = localizationService;
        _acousticCommandIssueCallback = acousticCommandIssueCallback;
    }

    public Task ShowConfirmDialog(Dialog dialog)
    {
        var nativeDialog = BuildNotificationDialog(dialog);
        return _notificationHelper.ShowConfirmDialog(nativeDialog);
    }

    public Task ShowConfirmCancelInlineDialog(Dialog dialog, bool shouldShowInlineWarningIcon)
    {
        var nativeDialog = BuildNotificationDialog(dialog);
        return _notificationHelper.ShowConfirmCancelInlineDialog(nativeDialog, shouldShowInlineWarningIcon);
    }

    /// <summary>
    /// Returns the sidebar's own builder, constructed with the localization service.
    /// </summary>
    public DialogBuilder CreateDialogBuilder()
    {
        return new DialogBuilder(_localizationService);
    }

    /// <summary>
    /// Copies seven members, including the confirm and cancel actions, so the app dialog runs the
    /// sidebar's callbacks. A member added to either Dialog type is not carried over unless it is
    /// added here.
    /// </summary>
    private static Core.Services.Notifications.Dialog BuildNotificationDialog(Dialog dialog)
    {
        return new Core.Services.Notifications.Dialog
        {
            Message = dialog.Message,
            Title = dialog.Title,
            IconName = dialog.IconName,
            ConfirmButtonText = dialog.ConfirmButtonText,
            CancelButtonText = dialog.CancelButtonText,
            ConfirmAction = dialog.ConfirmAction,
            CancelAction = dialog.CancelAction
        };
    }

    public Task DisplayToneStatusErrorAsync(ToneStatusException toneStatusException)
    {
        return _acousticCommandIssueCallback.DisplayToneStatusErrorAsync(toneStatusException);
    }
}
