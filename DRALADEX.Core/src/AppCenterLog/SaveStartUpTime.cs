using System;
using System.Diagnostics;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.AppCenterLog
{
    /// <summary>
    /// The app's start-up timer: it runs from the process start until the home page first appears, and the time is logged once.
    /// </summary>
    public static class SaveStartUpTime
    {
        private static bool _isStopped;

        public static void StopTimerOfTheApplication()
        {
            if (_isStopped)
            {
                return;
            }

            _isStopped = true;
            TimeSpan startUpTime = DateTime.Now - Process.GetCurrentProcess().StartTime;
            Log.Message($"[SaveStartUpTime] Application start-up took {startUpTime.TotalMilliseconds:F0} ms");
        }
    }
}
