using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// AudioShoeDetectedChanged Model for serving property changes
    /// </summary>
    public class AudioShoeDetectedChangedArgs
    {
        /// <summary>
        /// Gets the side of the AudioShoeDetectedChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the AudioShoeDetected Type
        /// </summary>
        public AudioShoeState AudioShoeState { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AudioShoeDetectedChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the AudioShoeDetectedChanged</param>
        /// <param name="audioShoeState">The Type of the AudioShoeDetected</param>
        public AudioShoeDetectedChangedArgs(Side side, AudioShoeState audioShoeState)
        {
            Side = side;
            AudioShoeState = audioShoeState;
        }
    }
}
