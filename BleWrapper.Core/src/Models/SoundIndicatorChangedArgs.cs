using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Model for SoundIndicatorChanges
    /// </summary>
    public class SoundIndicatorChangedArgs
    {
        /// <summary>
        /// Gets the Side
        /// </summary>
        public Side Side { get; }

        /// <summary>
        /// Gets the SoundIndicator
        /// </summary>
        public IndicatorEnabled IndicatorEnabled { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoundIndicatorChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side</param>
        /// <param name="indicatorEnabled">The IndicatorEnabled</param>
        public SoundIndicatorChangedArgs(Side side, IndicatorEnabled indicatorEnabled)
        {
            Side = side;
            this.IndicatorEnabled = indicatorEnabled;
        }
    }
}
