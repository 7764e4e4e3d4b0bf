/*
 * Wraps Task.Run and Task.Delay behind an interface. Run returns a plain Task, so callers can
 * await completion but cannot read the action's result.
 */
using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Utilities
{
    public class TaskService : ITaskService
    {   
        public Task Run<TResult>(Func<TResult> action)
        {
            return Task.Run(action);
        }

        public Task Delay(int millisecondsDelay)
        {
            return Task.Delay(millisecondsDelay);
        }

        /// <summary>
        /// If the token is cancelled before the delay ends, the task ends canceled and awaiting it
        /// throws TaskCanceledException.
        /// </summary>
        public Task Delay(int millisecondsDelay, System.Threading.CancellationToken cancellationToken)
        {
            return Task.Delay(millisecondsDelay, cancellationToken);
        }
    }
}
