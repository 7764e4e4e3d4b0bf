using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// SoundBalanceChanged Model for serving property changes
    /// </summary>
    public class SoundBalanceChangedArgs
    {
        /// <summary>
        /// Gets the side of the SoundBalanceChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the SoundBalance Type
        /// </summary>
        public SoundBalance SoundBalance { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoundBalanceChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the SoundBalanceChanged</param>
        /// <param name="soundBalance">The Type of the SoundBalance</param>
        public SoundBalanceChangedArgs(Side side, SoundBalance soundBalance)
        {
            Side = side;
            SoundBalance = soundBalance;
        }
    }
}
