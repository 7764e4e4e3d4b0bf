/*
 * Inherits the V5 operation time holder unchanged under the V6 namespace.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using BluetoothLE.Core.DataLayer;
    using System;

    [Obsolete("Not used any more")]
    public class OperationTime : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.OperationTime
    {
    }
}
