/*
 * Inherits the four band gains and adds an integer address.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using BluetoothLE.Core.DataLayer;
    using System;

    [Obsolete("Not used any more")]
    public class TeleAudiology : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.TeleAudiology
    {
        public virtual int ArcAddress { get; set; }
    }
}
