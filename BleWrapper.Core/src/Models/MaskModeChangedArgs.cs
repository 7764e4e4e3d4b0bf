using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using BleWrapper.Core.Internals.Manager.MaskModeManager;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// MaskModeChanged Model for serving property changes
    /// </summary>
    public class MaskModeChangedArgs
    {
        /// <summary>
        /// Gets the side of the MaskModeChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the Mode Type
        /// </summary>
        public MaskMode Mode { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MaskModeChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the MaskModeChanged</param>
        /// <param name="mode">The Type of the MaskMode</param>
        public MaskModeChangedArgs(Side side, MaskMode mode)
        {
            Side = side;
            Mode = mode;
        }
    }
}
