using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// OperationTimerChanged Model for serving property changes
    /// </summary>
    public class OperationTimerChangedArgs
    {
        /// <summary>
        /// Gets the side of the operationTimerChanged
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the timer Type
        /// </summary>
        public OperationTimer OperationTimer { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="OperationTimerChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side of the OperationTimerChanged</param>
        /// <param name="operationTimer">The Type of the timer</param>
        public OperationTimerChangedArgs(Side side, OperationTimer operationTimer)
        {
            Side = side;
            OperationTimer = operationTimer;
        }
    }
}
