using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// NeleEnabledChanged Model for serving property changes
    /// </summary>
    public class NeleEnabledChangedArgs
    {
        /// <summary>
        /// Gets the side of the NeleEnabledChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the NeleState
        /// </summary>
        public NeleState NeleState { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="NeleEnabledChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the NeleEnabledChanged</param>
        /// <param name="neleState">The Type of the nele enabled flag</param>
        public NeleEnabledChangedArgs(Side side, NeleState neleState)
        {
            Side = side;
            NeleState = neleState;
        }
    }
}
