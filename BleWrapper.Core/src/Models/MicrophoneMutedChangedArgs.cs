using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// MicrophoneMutedChanged Model for serving property changes
    /// </summary>
    public class MicrophoneMutedChangedArgs
    {
        /// <summary>
        /// Gets the side of the MuteChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the Mute Type
        /// </summary>
        public MicrophoneState MicrophoneState { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MicrophoneMutedChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the MicrophoneMutedChanged</param>
        /// <param name="microphoneState">The Type of the Mute</param>
        public MicrophoneMutedChangedArgs(Side side, MicrophoneState microphoneState)
        {
            Side = side;
            MicrophoneState = microphoneState;
        }
    }
}
