using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using System;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// CharacteristicEventArgs Model
    /// </summary>
    public class CharacteristicEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the GUID of the characteristic
        /// </summary>
        public Guid Id { get; internal set; }

        /// <summary>
        /// Gets the data of the characteristic
        /// </summary>
        public byte[] Data { get; internal set; }

        /// <summary>
        /// Gets the side of the command's destination
        /// </summary>
        public Side Side { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CharacteristicEventArgs"/> class
        /// </summary>
        /// <param name="side">The Side of the device</param>
        /// <param name="characteristicId">The characteristicId</param>
        /// <param name="data">The Data of the characteristic</param>
        public CharacteristicEventArgs(Side side, Guid characteristicId, byte[] data = null)
        {
            Side = side;
            Id = characteristicId;
            Data = data;
        }
    }
}
