using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Model for CrcChangedArgs
    /// </summary>
    public class CrcArgs
    {
        /// <summary>
        /// Gets the Side
        /// </summary>
        public Side Side { get; }

        /// <summary>
        /// Gets Crc
        /// </summary>
        public int Crc { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrcArgs"/> class
        /// </summary>
        /// <param name="side">The Side</param>
        /// <param name="crc">The Crc</param>
        public CrcArgs(Side side, int crc)
        {
            Side = side;
            Crc = crc;
        }
    }
}
