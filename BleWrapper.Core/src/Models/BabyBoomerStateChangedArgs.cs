using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// BabyBoomerStateChanged Model for serving property BabyBoomerState changes
    /// </summary>
    public class BabyBoomerStateChangedArgs
    {
        /// <summary>
        /// Gets the side of the BabyBoomerStateChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the BabyBoomerState Type
        /// </summary>
        public BabyBoomer Value { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BabyBoomerStateChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the battery level change</param>
        /// <param name="value">The BabyBoomerState type</param>
        public BabyBoomerStateChangedArgs(Side side, BabyBoomer value)
        {
            Side = side;
            Value = value;
        }
    }
}
