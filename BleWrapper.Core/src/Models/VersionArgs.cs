using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using System;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Carries the FapiServiceVersion and the Side the device is
    /// </summary>
    public class VersionArgs
    {
        /// <summary>
        /// Gets the FapiServiceVersion
        /// </summary>
        public Version Version { get; }

        /// <summary>
        /// Gets the Side
        /// </summary>
        public Side Side { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionArgs"/> class
        /// </summary>
        /// <param name="version">The version</param>
        /// <param name="side">The side</param>
        internal VersionArgs(Version version, Side side)
        {
            Version = version;
            Side = side;
        }
    }
}
