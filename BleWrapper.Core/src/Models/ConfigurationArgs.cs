using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Argument Model for reading the active configuration bits
    /// </summary>
    public class ConfigurationArgs
    {
        /// <summary>
        /// Gets the side the configuration belongs to
        /// </summary>
        public Side Side { get; }

        /// <summary>
        /// Gets the configuration bit
        /// </summary>
        public Configuration Configuration { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationArgs"/> class
        /// </summary>
        /// <param name="side">The side the configuration bit belongs to</param>
        /// <param name="configuration">The configuration to be read</param>
        public ConfigurationArgs(Side side, Configuration configuration)
        {
            Side = side;
            Configuration = configuration;
        }
    }
}
