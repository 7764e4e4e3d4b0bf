using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// ModelNumberChanged Model for serving property changes
    /// </summary>
    public class ModelNumberChangedArgs
    {
        /// <summary>
        /// Gets the side of the ModelNumberChanged
        /// </summary>
        public Side Side { get; }

        /// <summary>
        /// Gets the ModelNumber
        /// </summary>
        public string ModelNumber { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelNumberChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the ModelNumberChanged</param>
        /// <param name="modelNumber">The value of the ModelNumber</param>
        public ModelNumberChangedArgs(Side side, string modelNumber)
        {
            Side = side;
            ModelNumber = modelNumber;
        }
    }
}
