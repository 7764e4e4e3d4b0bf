/*
 * Switches the stored app mode on connection changes. In RfMode, a Connected or NotReadyForUse
 * state moves it to ArcMode; in ArcMode, a ReadyForUse state moves it back to RfMode. Any other
 * combination of mode and state leaves it unchanged.
 */
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;


namespace DRALADEX.Core.Services.Managers
{
    public class AppModeDatabaseUpdater : IAppModeDatabaseUpdater
    {
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        public AppModeDatabaseUpdater(IFoundationConfigurationManager foundationConfigurationManager)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
        }

        /// <summary>
        /// For example, RfMode with Connected becomes ArcMode, and ArcMode with Connected stays
        /// ArcMode.
        /// </summary>
        public void UpdateAppMode(ConnectionState connectionState)
        {
            if (AppMode.RfMode == _foundationConfigurationManager.AppMode)
            {
                if (connectionState == ConnectionState.Connected || connectionState == ConnectionState.NotReadyForUse)
                {
                    if (AppMode.ArcMode != _foundationConfigurationManager.AppMode)
                    {
                        _foundationConfigurationManager.AppMode = AppMode.ArcMode;
                    }
                }
            }
            else if (AppMode.ArcMode == _foundationConfigurationManager.AppMode && connectionState == ConnectionState.ReadyForUse)
            {
                _foundationConfigurationManager.AppMode = AppMode.RfMode;
            }
        }
    }
}
