using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// TeleAudiologyChanged Model for serving property changes
    /// </summary>
    public class TeleAudiologyChangedArgs
    {
        /// <summary>
        /// Gets the side of the TeleAudiologyChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the TeleAudiology Type
        /// </summary>
        public TeleAudiology TeleAudiology { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TeleAudiologyChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the TeleAudiologyChanged</param>
        /// <param name="teleAudiology">The Type of the TeleAudiology</param>
        public TeleAudiologyChangedArgs(Side side, TeleAudiology teleAudiology)
        {
            Side = side;
            TeleAudiology = teleAudiology;
        }
    }
}
