using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB
{
    /// <summary>
    /// IFoundationConfigurationRepository
    /// </summary>
    public interface IFoundationConfigurationRepository
    {
        /// <summary>
        /// Configuration
        /// </summary>
        RtFoundationConfiguration GetConfiguration(int id);

        /// <summary>
        /// Configuration
        /// </summary>
        int SaveConfiguration(RtFoundationConfiguration item, bool defaultItem = false);
    }
}
