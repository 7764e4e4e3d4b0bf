using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Model for power on delay changes.
    /// The sides are identified by the values of the property Side, the values stored in property Delay are valid for the event action invocation.
    /// </summary>
    public class PowerOnDelayChangedArgs
    {
        /// <summary>
        /// Gets the side.
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the enumeration value of the according power on sound delay duration.
        /// </summary>
        public Delay Delay { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PowerOnDelayChangedArgs"/> class.
        /// </summary>
        /// <param name="side">The side.</param>
        /// <param name="delay">The enumeration value representing the power on sound delay.</param>
        public PowerOnDelayChangedArgs(Side side, Delay delay)
        {
            Side = side;
            Delay = delay;
        }
    }
}
