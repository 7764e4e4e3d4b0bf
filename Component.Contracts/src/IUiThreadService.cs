using System;
using System.Threading.Tasks;

namespace Component.Contracts
{
    public interface IUiThreadService
    {
        /// <summary>
        /// Runs the action on the UI thread; the task completes when it has run.
        /// </summary>
        Task ExecuteOnUiThread(Action action);
    }
}
