using System;
namespace DRALADEX.Core.AppCenterLog
{
    /// <summary>
    /// Records timing for the app start-up log.
    /// </summary>
    public interface IAppStartUpLog
    {
        void MarkSetupSelectionPageIsVisited();

        /// <summary>
        /// It should be only invoked by app start-up code.
        /// </summary>
        void SendAppStartupTime(DateTime reachedHomePageTime);
    }
}
