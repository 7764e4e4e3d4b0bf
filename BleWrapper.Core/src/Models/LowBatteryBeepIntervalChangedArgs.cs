using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// LowBatteryBeepIntervalChanged Model for serving property changes
    /// </summary>
    public class LowBatteryBeepIntervalChangedArgs
    {
        /// <summary>
        /// Gets the side of the LowBatteryBeepInterval
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the BeepInterval type
        /// </summary>
        public BeepInterval Interval { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LowBatteryBeepIntervalChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the LowBatteryBeepInterval</param>
        /// <param name="interval">The Interval type</param>
        public LowBatteryBeepIntervalChangedArgs(Side side, BeepInterval interval)
        {
            Side = side;
            Interval = interval;
        }
    }
}
