using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// MicrophoneVolume Model for serving property changes
    /// </summary>
    public class MicrophoneVolumeChangedArgs
    {
        /// <summary>
        /// Gets the side of the MicrophoneVolumeChanged
        /// </summary>
        public Side Side { get; }

        /// <summary>
        /// Gets the MicrophoneVolume
        /// </summary>
        public MicrophoneVolume MicrophoneVolume { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MicrophoneVolumeChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the MicrophoneVolumeChanged</param>
        /// <param name="microphoneVolume">The value of the MicrophoneVolume</param>
        public MicrophoneVolumeChangedArgs(Side side, MicrophoneVolume microphoneVolume)
        {
            Side = side;
            MicrophoneVolume = microphoneVolume;
        }
    }
}
