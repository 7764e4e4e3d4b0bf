using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Foundation.Core.BusinessLayer.Execution
{
    /// <summary>
    /// Keeps one chain of tasks per key: an action starts when the one enqueued before it with the
    /// same key has finished, whether that one succeeded or failed.
    /// </summary>
    public class ActionExecutionManager : IActionExecutionManager
    {
        private readonly object _lock = new object();
        private readonly Dictionary<string, Task> _lastActionPerKey = new Dictionary<string, Task>();

        public Task EnqueueAsync(EnqueableAction action) =>
            Chain(action.Key, () =>
            {
                action.Body?.Invoke();
                return true;
            });

        public Task<T> EnqueueWithResultAsync<T>(EnqueableActionWithResult<T> action) =>
            Chain(action.Key, action.BodyWithResult);

        private Task<T> Chain<T>(string key, Func<T> body)
        {
            lock (_lock)
            {
                _lastActionPerKey.TryGetValue(key ?? string.Empty, out var previous);
                var next = (previous ?? Task.CompletedTask).ContinueWith(_ => body(), TaskScheduler.Default);
                _lastActionPerKey[key ?? string.Empty] = next;
                return next;
            }
        }
    }
}
