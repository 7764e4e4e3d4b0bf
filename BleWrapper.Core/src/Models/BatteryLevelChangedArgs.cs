using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// BatteryLevelChanged Model for serving property changes of battery level.
    /// </summary>
    public class BatteryLevelChangedArgs
    {
        /// <summary>
        /// Gets the side of the battery level change
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the battery level in percent
        /// </summary>
        public int LevelInPercent { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BatteryLevelChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the battery level change</param>
        /// <param name="levelInPercent">The battery level in percent</param>
        public BatteryLevelChangedArgs(Side side, int levelInPercent)
        {
            Side = side;
            LevelInPercent = levelInPercent;
        }
    }
}
