/*
 * Abstracts a semaphore with awaitable entry, release, and the count still available; each
 * EnterAsync should be matched by one Release.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Helpers
{
    public interface ISemaphoreSlimWrapper
    {
        int CurrentCount { get; }

        Task EnterAsync();

        void Release();
    }
}
