/*
 * Extends the V5 flags with a Loudness integer, which the inherited Equals does not compare.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using System;

    [Obsolete("Not used any more")]
    public class SystemSounds : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.SystemSounds
    {
        public virtual int Loudness { get; set; }
    }
}
