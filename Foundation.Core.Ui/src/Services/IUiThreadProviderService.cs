/*
 * Runs actions on the UI thread, optionally followed by a second action as a callback.
 */
using System;

namespace Foundation.Core.Ui.Services
{
    public interface IUiThreadProviderService
    {
        void ExecuteOnUiThread(Action toExecute);

        void ExecuteOnUiThreadWithCallback(Action toExecute, Action callbackOnExecuted);
    }
}
