/*
 * Passes the start index and length to the V5 operation time block and changes no entry, so the V5
 * layout applies.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5;
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    [Obsolete("Not used any more")]
    public class OperationTimeBlock : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.OperationTimeBlock
    {
        public OperationTimeBlock(int startIndex, int length) : base(startIndex, length)
        {
        }
    }
}
