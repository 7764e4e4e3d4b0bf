using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core
{
    /// <summary>
    /// Starts work whose result nobody waits for (tracking, clean-up); a failure is logged instead
    /// of going unobserved.
    /// </summary>
    public static class TaskExtensions
    {
        public static async void AsFireAndForget(this Task task)
        {
            try
            {
                await task.ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
    }
}
