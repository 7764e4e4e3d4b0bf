using System.Threading.Tasks;

namespace Foundation.Core.BusinessLayer.Execution
{
    /// <summary>
    /// Runs enqueued actions in the background; actions with the same key run one after the other.
    /// </summary>
    public interface IActionExecutionManager
    {
        Task EnqueueAsync(EnqueableAction action);

        Task<T> EnqueueWithResultAsync<T>(EnqueableActionWithResult<T> action);
    }
}
