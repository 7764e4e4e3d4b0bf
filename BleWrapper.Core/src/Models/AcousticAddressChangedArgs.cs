using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// AcousticAddressChanged Model for serving property changes
    /// </summary>
    public class AcousticAddressChangedArgs
    {
        /// <summary>
        /// Gets the side of the AcousticAddressChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the AcousticAddress
        /// </summary>
        public AcousticAddress AcousticAddress { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AcousticAddressChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the AcousticAddressChanged</param>
        /// <param name="acousticAddress">The Type of the AcousticAddress</param>
        public AcousticAddressChangedArgs(Side side, AcousticAddress acousticAddress)
        {
            Side = side;
            AcousticAddress = acousticAddress;
        }
    }
}
