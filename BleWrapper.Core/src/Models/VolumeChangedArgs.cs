using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// VolumeChanged Model for serving property changes
    /// </summary>
    public class VolumeChangedArgs
    {
        /// <summary>
        /// Gets the side of the VolumeChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the Volume
        /// </summary>
        public Volume Volume { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VolumeChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the VolumeChanged</param>
        /// <param name="volume">The value of the Volume</param>
        public VolumeChangedArgs(Side side, Volume volume)
        {
            Side = side;
            Volume = volume;
        }
    }
}
