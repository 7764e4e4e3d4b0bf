using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Model for BondedAccessoriesChangeArgs
    /// </summary>
    public class BondedAccessoriesChangeArgs
    {
        /// <summary>
        /// Gets the BondedAccessories
        /// </summary>
        public BondedAccessories BondedAccessories { get; }

        /// <summary>
        /// Gets the Side
        /// </summary>
        public Side Side { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BondedAccessoriesChangeArgs"/> class
        /// </summary>
        /// <param name="bondedAccessories">The BondedAccessories</param>
        /// <param name="side">The Side</param>
        public BondedAccessoriesChangeArgs(BondedAccessories bondedAccessories, Side side)
        {
            this.BondedAccessories = bondedAccessories;
            Side = side;
        }
    }
}
