/*
 * Holds a single address value. DeepCopy returns a new instance carrying the same number, so the
 * copy and the source can change independently.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo
{
    using System;

    [Obsolete("Not used any more")]
    public class Arc
    {
        public virtual int ArcAddress { get; set; }

        internal Arc DeepCopy()
        {
            return new Arc
                       {
                           ArcAddress = ArcAddress
                       };
        }
    }
}
