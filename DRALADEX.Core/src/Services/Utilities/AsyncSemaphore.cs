/*
 * Counts free slots and queues waiters in first-in, first-out order. WaitAsync either takes a slot
 * at once or returns a pending task. Release hands its slot straight to the oldest waiter and
 * raises the count only when nobody waits. m_waiters also serves as the lock object guarding both
 * the queue and m_currentCount.
 */
using System.Diagnostics.CodeAnalysis;

using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.Utilities;

public class AsyncSemaphore
{
    private static readonly Task<bool> s_completed = Task.FromResult(true);

    private readonly Queue<TaskCompletionSource<bool>> m_waiters = new Queue<TaskCompletionSource<bool>>();

    private int m_currentCount;

    public AsyncSemaphore(int initialCount)
    {
        // A negative count is only logged; the value is still stored, and WaitAsync queues callers
        // while it is zero or below.
        if (initialCount < 0)
        {
            Log.Exception(new ArgumentOutOfRangeException(nameof(initialCount)), null, LogChannels.general);
        }

        m_currentCount = initialCount;
    }

    public Task WaitAsync()
    {
        Task task;
        lock (m_waiters)
        {
            if (m_currentCount > 0)
            {
                --m_currentCount;
                task = s_completed;
            }
            else
            {
                var waiter = new TaskCompletionSource<bool>();
                m_waiters.Enqueue(waiter);
                task = waiter.Task;
            }
        }

        return task;
    }

    [SuppressMessage("Critical Code Smell", "S4462: Calls to async methods should not be blocking", Justification = "No obvious alternative")]
    public void Release()
    {
        TaskCompletionSource<bool> toRelease = null;
        lock (m_waiters)
        {
            if (m_waiters.Count > 0)
            {
                toRelease = m_waiters.Dequeue();
            }
            else
            {
                m_currentCount++;
            }
        }

        // Completing the waiter after leaving the lock keeps its continuations, which may run
        // synchronously, from running while m_waiters is held.
        toRelease?.SetResult(true);
    }
}
