/*
 * Shows and dismisses a native loading view set up for a page with title, message and header text.
 * It reports whether its dialog is active and raises NativeDialogClosed.
 */
using System;

namespace DRALADEX.Core.Views.CustomControls
{
    public interface INativeActivityIndicator
    {
        void InitializePage(object page, string message);
        void InitializePage(object page, string title, string message, string header);
		void ShowLoadingView(string message = "", bool pageInitializationRequired = false);
		void DismissLoadingView();
        bool isDialogActive();
        event EventHandler NativeDialogClosed;
    }
}
