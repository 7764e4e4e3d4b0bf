/*
 * Drives a native loading dialog. A page is initialized either with a message, or with a title,
 * message, header and minimum-volume text for a system volume notification page. ShowLoadingView
 * defaults to an empty message and no page initialization, DismissLoadingView closes the dialog,
 * IsDialogActive reports its state, and NativeDialogClosed signals that it was closed.
 */
using System;

namespace DRALADEX.Core.Interfaces.Native
{
    public interface INativeActivityIndicator
    {
        void InitializePage(object activityIndicatorPage, string message);

        void InitializePage(object systemVolumeNotificationPage, string title, string message, string header, string minimumVolumeMessage);

        void ShowLoadingView(string message = "", bool pageInitializationRequired = false);

        void DismissLoadingView();

        bool IsDialogActive();

        event EventHandler NativeDialogClosed;
    }
}
