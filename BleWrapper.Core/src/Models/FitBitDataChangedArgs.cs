using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using System.Collections.Generic;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Model for FitBitDataChanged
    /// </summary>
    public class FitBitDataChangedArgs
    {
        /// <summary>
        /// Gets the Side
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the FitBitData
        /// </summary>
        public List<FitBitData> FitBitData { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FitBitDataChangedArgs"/> class
        /// </summary>
        /// <param name="side">The Side</param>
        /// <param name="fitBitData">The FitBitData type</param>
        public FitBitDataChangedArgs(Side side, List<FitBitData> fitBitData)
        {
            Side = side;
            this.FitBitData = fitBitData;
        }
    }
}
