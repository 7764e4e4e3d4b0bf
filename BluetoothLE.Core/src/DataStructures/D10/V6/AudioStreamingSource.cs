/*
 * Inherits the V5 source holder unchanged under the V6 namespace.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using Foundation.Core.BusinessLayer.Commands;
    using System;

    [Obsolete("Not used any more")]
    public class AudioStreamingSource : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.AudioStreamingSource
    {
    }
}
