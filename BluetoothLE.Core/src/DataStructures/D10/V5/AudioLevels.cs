/*
 * Plain holder of two integer level values, with no copy or formatting logic. The V6 AudioLevels
 * derives from it unchanged.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    using System;

    [Obsolete("Not used any more")]
    public class AudioLevels
    {
        public virtual int CrossLevel { get; set; }

        public virtual int MicrophoneAttenuation { get; set; }
    }
}
