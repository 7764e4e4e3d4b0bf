using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Model for Sound Loudness level change
    /// </summary>
    public class SoundLoudnessChangedArgs
    {
        /// <summary>
        /// Gets the side
        /// </summary>
        public Side Side { get; }

        /// <summary>
        /// Gets the Loudness
        /// </summary>
        public SystemSoundLoudness Loudness { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoundLoudnessChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side</param>
        /// <param name="loudness">The SystemSoundLoudness</param>
        public SoundLoudnessChangedArgs(Side side, SystemSoundLoudness loudness)
        {
            Side = side;
            Loudness = loudness;
        }
    }
}
