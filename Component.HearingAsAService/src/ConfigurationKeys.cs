using Component.Contracts.Models;

namespace Component.HearingAsAService
{
    public static class ConfigurationKeys
    {
        /// <summary>
        /// Serial number of the master side's hearing aid of the selected hearing system.
        /// </summary>
        public static readonly ConfigurationKey<string> MasterSerialNumber = new ConfigurationKey<string>("HearingAsAService", nameof(MasterSerialNumber));

        public static readonly ConfigurationKey<string> SlaveSerialNumber = new ConfigurationKey<string>("HearingAsAService", nameof(SlaveSerialNumber));
    }
}
