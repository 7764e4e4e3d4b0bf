/*
 * Plain holder of one integer. The V6 type inherits it unchanged.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    using System;

    [Obsolete("Not used any more")]
    public class OperationTime
    {
        public virtual int OperationTimeValue { get; set; }
    }
}
