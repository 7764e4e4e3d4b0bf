/*
 * Wraps a SemaphoreSlim with an initial and maximum count of 1, so callers can await exclusive
 * entry. Each EnterAsync must be paired with exactly one Release; releasing while the semaphore is
 * free throws.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DRALADEX.Core.Helpers
{
    public class SemaphoreSlimWrapper : ISemaphoreSlimWrapper
    {
        public readonly SemaphoreSlim SemaphoreSlim;

        public SemaphoreSlimWrapper()
        {
            SemaphoreSlim = new SemaphoreSlim(1, 1);
        }

       public int CurrentCount => SemaphoreSlim.CurrentCount;

     public Task EnterAsync()
        {
          return SemaphoreSlim.WaitAsync();
        }
         
        public void Release()
        {
            SemaphoreSlim.Release();
        }
    }
}
