using Foundation.Core.BusinessLayer.DataStructures;

namespace Foundation.Core.BusinessLayer.Configuration
{
    /// <summary>
    /// Keeps the config file read from the hearing aids at pairing.
    /// </summary>
    public interface IConfigFileManager
    {
        /// <summary>
        /// The stored config file, or null before the first pairing.
        /// </summary>
        ConfigFile GetConfigFile();

        int SaveConfigFile(ConfigFile configFile);
    }
}
