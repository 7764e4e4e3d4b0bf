/*
 * Non-blocking single-holder lock: Enter tries once to take the only slot and returns false if it
 * is held; Release frees it.
 */
using System.Threading;

namespace CloudProgrammer
{
    public interface ISemaphoreSlimWrapper
    {
        bool Enter();
        void Release();
    }

    public class SemaphoreSlimWrapper : ISemaphoreSlimWrapper
    {
        private readonly SemaphoreSlim _semaphoreSlim;

        public SemaphoreSlimWrapper()
        {
            _semaphoreSlim = new SemaphoreSlim(1, 1);
        }

        public bool Enter()
        {
            return _semaphoreSlim.Wait(0);
        }

        public void Release()
        {
            _semaphoreSlim.Release();
        }
    }
}
