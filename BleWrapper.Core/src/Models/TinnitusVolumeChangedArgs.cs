using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// TinnitusVolume Model for serving property changes
    /// </summary>
    public class TinnitusVolumeChangedArgs
    {
        /// <summary>
        /// Gets the side of the TinnitusVolumeChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the TinnitusVolume
        /// </summary>
        public TinnitusVolume TinnitusVolume { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TinnitusVolumeChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the TinnitusVolumeChanged</param>
        /// <param name="tinnitusVolume">The Type of the TinnitusVolume</param>
        public TinnitusVolumeChangedArgs(Side side, TinnitusVolume tinnitusVolume)
        {
            Side = side;
            TinnitusVolume = tinnitusVolume;
        }
    }
}
