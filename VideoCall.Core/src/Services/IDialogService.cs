/*
 * Shows a dialog with optional cancel text and accept callback, reports visibility, closes it.
 */
using System;

namespace VideoCall.Core.Services
{
    public interface IDialogService
    {
        void ShowDialogBox(string title, string message, string accept, string cancel = "", Action acceptCallback = null);

        bool IsDialogBoxShown();

        void CloseDialogBox();
    }
}
