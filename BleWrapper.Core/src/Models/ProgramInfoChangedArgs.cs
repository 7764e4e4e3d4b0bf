using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Model for Program Info changes
    /// </summary>
    public class ProgramInfoChangedArgs
    {
        /// <summary>
        /// Gets the Side
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Gets the Program Id
        /// </summary>
        public ProgramId ProgramId { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgramInfoChangedArgs"/> class
        /// </summary>
        /// <param name="side">The side connection status</param>
        /// <param name="programId">The program id</param>
        public ProgramInfoChangedArgs(Side side, ProgramId programId)
        {
            Side = side;
            ProgramId = programId;
        }
    }
}
