using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.DBManager.Migration
{
    /// <summary>
    /// Interface to update configuration file in DB
    /// </summary>
    public interface IConfigurationFileUpdater
    {
        /// <summary>
        /// Sets the configuration file for BLE pairing.
        /// </summary>
        /// <param name="foundationConfiguration">The foundation configuration.</param>
        /// <param name="rtConfigFile">The rt configuration file.</param>
        /// <param name="bleHearingSystem">The ble hearing system.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        Task SetConfigurationFileForBlePairing(IFoundationConfigurationManager foundationConfiguration, RtConfigFile rtConfigFile, IHearingSystem bleHearingSystem, CancellationToken cancellationToken);
        /// <summary>
        /// Sets the configuration file for qr code pairing.
        /// </summary>
        /// <param name="foundationConfiguration">The foundation configuration.</param>
        /// <param name="configFile">The configuration file.</param>
        /// <param name="arcHearingSystem">The arc hearing system.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        Task SetConfigurationFileForQRCodePairing(IFoundationConfigurationManager foundationConfiguration, RtConfigFile configFile, WSA.Foundation.Acoustic.Abstractions.IHearingSystem arcHearingSystem, CancellationToken cancellationToken);
    }
}
