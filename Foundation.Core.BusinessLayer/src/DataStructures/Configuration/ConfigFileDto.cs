namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    /// <summary>
    /// The configuration a configuration-file command fills in place. The FAPI commands of one
    /// generation fill a <see cref="Configuration"/>, those of the other a <see cref="ConfigFile"/>;
    /// this carries whichever the caller gave and hands the same object back.
    /// </summary>
    public sealed class ConfigFileDto
    {
        private ConfigFileDto(object value)
        {
            Value = value;
        }

        public object Value { get; }

        public static implicit operator ConfigFileDto(Configuration configuration) => configuration == null ? null : new ConfigFileDto(configuration);

        public static implicit operator ConfigFileDto(ConfigFile configFile) => configFile == null ? null : new ConfigFileDto(configFile);

        public static implicit operator Configuration(ConfigFileDto dto) => dto?.Value as Configuration;

        public static implicit operator ConfigFile(ConfigFileDto dto) => dto?.Value as ConfigFile;
    }
}
