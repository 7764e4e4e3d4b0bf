using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// StreamingVolume Model for serving property changes
    /// </summary>
    public class StreamingVolumeChangedArgs
    {
        /// <summary>
        /// Gets the side of the StreamingVolumeChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the StreamingVolume
        /// </summary>
        public StreamingVolume StreamingVolume { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamingVolumeChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the StreamingVolumeChanged</param>
        /// <param name="streamingVolume">The value of the StreamingVolume</param>
        public StreamingVolumeChangedArgs(Side side, StreamingVolume streamingVolume)
        {
            Side = side;
            StreamingVolume = streamingVolume;
        }
    }
}
