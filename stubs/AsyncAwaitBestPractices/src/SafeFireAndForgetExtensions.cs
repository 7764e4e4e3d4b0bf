// Stand-in for AsyncAwaitBestPractices' SafeFireAndForget: runs a task without awaiting it and keeps
// its exception from reaching the caller.
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace AsyncAwaitBestPractices
{
    public static class SafeFireAndForgetExtensions
    {
        /// <summary>
        /// A failure goes to <paramref name="onException"/> when given, else it is written to the
        /// trace; it never reaches the caller or the synchronization context.
        /// </summary>
        public static async void SafeFireAndForget(this Task task, Action<Exception> onException = null,
            bool continueOnCapturedContext = false)
        {
            try
            {
                await task.ConfigureAwait(continueOnCapturedContext);
            }
            catch (Exception e)
            {
                if (onException != null)
                    onException(e);
                else
                    Trace.WriteLine($"SafeFireAndForget: {e}");
            }
        }
    }
}
