using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Utilities
{
    public interface ITaskService
    {
        /// <summary>
        /// The delegate's return value is discarded; the returned Task only signals completion.
        /// </summary>
        Task Run<TResult>(Func<TResult> action);

        Task Delay(int millisecondsDelay);

        /// <summary>
        /// Waits the given time; cancelling the token ends the wait early with a cancelled task.
        /// </summary>
        Task Delay(int millisecondsDelay, System.Threading.CancellationToken cancellationToken);
    }
}
