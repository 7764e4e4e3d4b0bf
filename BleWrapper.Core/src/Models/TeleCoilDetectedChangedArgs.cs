using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// TeleCoilDetectedChanged Model for serving property changes
    /// </summary>
    public class TeleCoilDetectedChangedArgs
    {
        /// <summary>
        /// Gets the side of the TeleCoilDetectedChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the TeleCoilDetected Type
        /// </summary>
        public TeleCoilState TeleCoilState { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TeleCoilDetectedChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the TeleCoilDetectedChanged</param>
        /// <param name="teleCoilState">The Type of the TeleCoilDetected</param>
        public TeleCoilDetectedChangedArgs(Side side, TeleCoilState teleCoilState)
        {
            Side = side;
            TeleCoilState = teleCoilState;
        }
    }
}
