using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// StreamingSourceChanged Model for serving property changes
    /// </summary>
    public class StreamingSourceChangedArgs
    {
        /// <summary>
        /// Gets the side of the StreamingSourceChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the StreamingSource Type
        /// </summary>
        public StreamingSource Source { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamingSourceChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the StreamingSourceChanged</param>
        /// <param name="source">The Type of the StreamingSource</param>
        public StreamingSourceChangedArgs(Side side, StreamingSource source)
        {
            Side = side;
            Source = source;
        }
    }
}
