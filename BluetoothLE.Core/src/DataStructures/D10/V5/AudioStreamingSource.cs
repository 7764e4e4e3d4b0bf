/*
 * Plain holder of one enum source value. The V6 AudioStreamingSource adds nothing and inherits it
 * as is.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    using Foundation.Core.BusinessLayer.Commands;
    using System;
    using Foundation.Core.BusinessLayer.Configuration;

    [Obsolete("Not used any more")]
    public class AudioStreamingSource
    {
        public virtual EnumAudioStreamingSource AudioStreamingSourceValue { get; set; }
    }
}
