/*
 * Holds one operation time number. DeepCopy returns a new instance with that number, so clones
 * made by ActiveProgramInfo.DeepCopy do not share it.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo
{
    using System;

    [Obsolete("Not used any more")]
    public class OperationTime
    {
        public virtual int OperationTimeValue { get; set; }

        internal OperationTime DeepCopy()
        {
            return new OperationTime
                       {
                           OperationTimeValue =
                               OperationTimeValue
                       };
        }
    }
}
