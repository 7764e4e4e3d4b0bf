using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using DRALADEX.Core.Services.Tracking;

namespace DRALADEX.Core.AppCenterLog
{
    /// <summary>
    /// Reports how long the app took from its start to the home page. A start that went through
    /// the setup selection page (a first setup) is not reported, and only the first arrival at the
    /// home page of a run is.
    /// </summary>
    public class AppStartUpLog : IAppStartUpLog
    {
        private const string AppStartupTimeTag = "AppStartupTime";
        private const string StartupTimeField = "StartupTimeMs";

        private readonly IAppCenterTracker _appCenterTracker;
        private bool _isSetupSelectionPageVisited;
        private bool _isStartupTimeSent;

        public AppStartUpLog(IAppCenterTracker appCenterTracker)
        {
            _appCenterTracker = appCenterTracker;
        }

        public void MarkSetupSelectionPageIsVisited()
        {
            _isSetupSelectionPageVisited = true;
        }

        public void SendAppStartupTime(DateTime reachedHomePageTime)
        {
            if (_isSetupSelectionPageVisited || _isStartupTimeSent)
            {
                return;
            }

            _isStartupTimeSent = true;
            var startupTime = reachedHomePageTime - Process.GetCurrentProcess().StartTime;
            _appCenterTracker.TrackEvent(AppStartupTimeTag, new Dictionary<string, string>
            {
                { StartupTimeField, ((long)startupTime.TotalMilliseconds).ToString(CultureInfo.InvariantCulture) }
            });
        }
    }
}
