/*
 * Runs an action on the main UI thread through Device.InvokeOnMainThreadAsync, returning a task
 * that completes once the action has run.
 */
using System;
using System.Threading.Tasks;

using Component.Contracts;

using Xamarin.Forms;

namespace Component.Core.Forms.Services
{
    public class UiThreadService : IUiThreadService
    {
        public Task ExecuteOnUiThread(Action action)
        {
            return Device.InvokeOnMainThreadAsync(action);
        }
    }
}
