/*
 * Passes the start index and length straight to the V5 AudioLevelsBlock without changing any
 * entry, so the layout is the V5 one under a V6 name.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5;
    using BluetoothLE.Core.DataLayer;
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    [Obsolete("Not used any more")]
    public class AudioLevelsBlock : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.AudioLevelsBlock
    {
        public AudioLevelsBlock(int startIndex, int length) : base(startIndex, length)
        {
        }
    }
}
