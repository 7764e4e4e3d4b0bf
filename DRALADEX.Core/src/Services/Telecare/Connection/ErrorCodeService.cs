/*
 * Turns an HTTP result state into a localized confirm dialog. The constructor fills a map from
 * each handled result state to a function that builds and shows the matching dialog.
 * ShowErrorDialog looks up the state and runs its function.
 */
using Component.Http.Services.HttpManager;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;

namespace DRALADEX.Core.Services.Telecare.Connection;

public class ErrorCodeService : IErrorCodeService
{
    /// <summary>
    /// Has entries for UnauthorizedRequest, BadRequest, InternalServerError, HttpRequestError,
    /// Conflict and Unset. Unset reuses the HttpRequestError texts, and Conflict shows the
    /// hearing-aids-not-supported texts.
    /// </summary>
    private IDictionary<HttpOperationResultState, Func<string>> _httpErrorCodePointer;
    private readonly INotificationHelper _notificationHelper;

    public ErrorCodeService(INotificationHelper notificationHelper)
    {
        _notificationHelper = notificationHelper;

        SetupHttpErrorCodeFunctions();
    }

    /// <summary>
    /// Any state without an entry, such as Success, falls back to the HttpRequestError dialog, so
    /// every call shows some dialog. The string the function returns is discarded.
    /// </summary>
    public void ShowErrorDialog(HttpOperationResultState resultState)
    {
        var errorFunction = _httpErrorCodePointer.TryGetValue(resultState, out var function)
            ? function
            : _httpErrorCodePointer[HttpOperationResultState.HttpRequestError];

        errorFunction();
    }

    private void SetupHttpErrorCodeFunctions()
    {
        _httpErrorCodePointer = new Dictionary<HttpOperationResultState, Func<string>>
        {
            [HttpOperationResultState.UnauthorizedRequest] = () => ShowErrorConfirmDialog(LocalizationKeys
                .HttpErrorMessagesUnauthorizedRequestMessage,
                LocalizationKeys.HttpErrorMessagesUnauthorizedRequestTitle),
            [HttpOperationResultState.BadRequest] = () => ShowErrorConfirmDialog(LocalizationKeys
                .HttpErrorMessagesBadRequestMessage,
                LocalizationKeys.HttpErrorMessagesBadRequestTitle),
            [HttpOperationResultState.InternalServerError] = () => ShowErrorConfirmDialog(LocalizationKeys
                .HttpErrorMessagesInternalServerErrorMessage,
                LocalizationKeys.HttpErrorMessagesInternalServerErrorTitle),
            [HttpOperationResultState.HttpRequestError] = () => ShowErrorConfirmDialog(LocalizationKeys
                .HttpErrorMessagesHttpRequestErrorMessage,
                LocalizationKeys.HttpErrorMessagesHttpRequestErrorTitle),
            [HttpOperationResultState.Conflict] = () => ShowErrorConfirmDialog(LocalizationKeys
                .TelecareCodeSetupHearingAidsNotSupportedMessage,
                LocalizationKeys.TelecareCodeSetupHearingAidsNotSupportedTitle),
            [HttpOperationResultState.Unset] = () => ShowErrorConfirmDialog(LocalizationKeys
                .HttpErrorMessagesHttpRequestErrorMessage,
                LocalizationKeys.HttpErrorMessagesHttpRequestErrorTitle)
        };
    }

    /// <summary>
    /// Returns the second underscore-separated part of the message key, so a key "a_b_c" gives "b".
    /// A key with no underscore throws IndexOutOfRangeException, but only after the dialog has
    /// already been shown.
    /// </summary>
    private string ShowErrorConfirmDialog(string localizationMessageKey, string localizationTitleKey)
    {
        var dialog = _notificationHelper.CreateDialogBuilder().WithLocalizedMessage(localizationMessageKey)
            .WithLocalizedTitle(localizationTitleKey).Build();
        _notificationHelper.ShowConfirmDialog(dialog);
        return localizationMessageKey.Split('_')[1];
    }
}
