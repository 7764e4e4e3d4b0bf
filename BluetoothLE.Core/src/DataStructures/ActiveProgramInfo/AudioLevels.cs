/*
 * Holds two level values. DeepCopy builds a fresh instance with both copied, which is what lets
 * ActiveProgramInfo.DeepCopy produce clones that do not share this object.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo
{
    using System;

    [Obsolete("Not used any more")]
    public class AudioLevels
    {
        public virtual int CrossLevel { get; set; }

        public virtual int MicrophoneAttenuation { get; set; }

        internal AudioLevels DeepCopy()
        {
            return new AudioLevels
                       {
                           CrossLevel = CrossLevel,
                           MicrophoneAttenuation = MicrophoneAttenuation
                       };
        }
    }
}
