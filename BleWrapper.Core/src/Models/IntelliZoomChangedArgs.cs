using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// IntelliZoomChanged Model for serving property changes
    /// </summary>
    public class IntelliZoomChangedArgs
    {
        /// <summary>
        /// Gets the side of the IntelliZoomChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the IntelliZoom Position
        /// </summary>
        public IntelliZoomPosition Position { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="IntelliZoomChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the IntelliZoomChanged</param>
        /// <param name="position">The Type of the IntelliZoom Position</param>
        public IntelliZoomChangedArgs(Side side, IntelliZoomPosition position)
        {
            Side = side;
            Position = position;
        }
    }
}
