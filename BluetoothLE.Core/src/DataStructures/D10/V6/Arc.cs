/*
 * Plain holder of one integer address value.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using System;

    [Obsolete("Not used any more")]
    public class Arc
    {
        public virtual int ArcAddress { get; set; }
    }
}
