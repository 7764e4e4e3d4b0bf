/*
 * Manages the single stored config file record by forwarding reads, saves and deletes to the
 * config file repository. The foundation configuration manager passed in is kept in a field, but
 * none of these methods use it.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public class ConfigFileManager : IConfigFileManager
    {
        private readonly IConfigFileRepository _configFileRepository;
        private readonly IFoundationConfigurationManager _configurationManager;

        public ConfigFileManager(IConfigFileRepository configFileRepository, IFoundationConfigurationManager configManager)
        {
            _configFileRepository = configFileRepository;
            _configurationManager = configManager;
        }

        public RtConfigFile GetConfigFile()
        {
            // Reads the record with id 0. There is no id parameter, so every caller gets that same
            // fixed record.
            return _configFileRepository.GetConfigFile(0);
        }

        public int SaveConfigFile(RtConfigFile item)
        {
            return _configFileRepository.SaveConfigFile(item);
        }

        public int DeleteConfigFile()
        {
            return _configFileRepository.DeleteConfigFile();
        }
    }
}
