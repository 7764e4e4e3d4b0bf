using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Slnf changed event arguments.
    /// </summary>
    public class SlnfChangedArgs
    {
        /// <summary>
        /// Gets the side of the SLNF changes.
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the current SLNF value.
        /// </summary>
        public SlnfInfo Value { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SlnfChangedArgs"/> class.
        /// </summary>
        /// <param name="side">The side.</param>
        /// <param name="value">The value.</param>
        public SlnfChangedArgs(Side side, SlnfInfo value)
        {
            Side = side;
            Value = value;
        }
    }
}
