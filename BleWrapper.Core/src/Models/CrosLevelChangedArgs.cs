using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// CrosLevelChanged Model for serving property changes
    /// </summary>
    public class CrosLevelChangedArgs
    {
        /// <summary>
        /// Gets the side of the CrosLevelChanged
        /// </summary>
        public Side Side { get; }

        /// <summary>
        /// Gets the CrosVolume
        /// </summary>
        public CrosVolume CrosVolume { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrosLevelChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the CrosLevelChanged</param>
        /// <param name="crosVolume">The value of the CrosVolume</param>
        public CrosLevelChangedArgs(Side side, CrosVolume crosVolume)
        {
            Side = side;
            CrosVolume = crosVolume;
        }
    }
}
