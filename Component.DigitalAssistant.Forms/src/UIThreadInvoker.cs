using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Component.DigitalAssistant.Forms
{
    /// <summary>
    /// Runs chat updates on the UI thread; the task ends when the action has run.
    /// </summary>
    public static class UIThreadInvoker
    {
        public static Task BeginInvokeOnMainThreadAsync(Action action) => Device.InvokeOnMainThreadAsync(action);
    }
}
