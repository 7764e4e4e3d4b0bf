/*
 * Gives an awaitable mutual-exclusion lock on top of a count-1 AsyncSemaphore. LockAsync takes the
 * single slot and yields a Releaser whose Dispose returns it, so callers wrap a critical section
 * in using (await LockAsync()).
 */
namespace DRALADEX.Core.Services.Utilities;

public class AsyncLock
{
    private readonly AsyncSemaphore m_semaphore;

    private readonly Task<Releaser> m_releaser;

    public AsyncLock()
    {
        m_semaphore = new AsyncSemaphore(1);
        // Cached completed task returned whenever the slot is free, so an uncontended lock
        // allocates nothing.
        m_releaser = Task.FromResult(new Releaser(this));
    }

    public Task<Releaser> LockAsync()
    {
        var wait = m_semaphore.WaitAsync();
        if (!wait.IsCompleted)
        {
            // The continuation builds the Releaser once Release hands this waiter the slot.
            return wait.ContinueWith<Releaser>((_, state) => new Releaser((AsyncLock)state),
                this, CancellationToken.None,
                TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
        }
        return m_releaser;
    }

    public struct Releaser : IDisposable
    {

        private readonly AsyncLock m_toRelease;

        internal Releaser(AsyncLock toRelease) { m_toRelease = toRelease; }

        public void Dispose()
        {
            // A default Releaser holds no lock, so disposing it does nothing.
            if (m_toRelease != null)
                m_toRelease.m_semaphore.Release();
        }
    }
}
