/*
 * Wraps one source value of an enum type. DeepCopy returns a new wrapper holding the same enum
 * member, and because an enum is a value type the copy needs no further cloning.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo
{
    using Foundation.Core.BusinessLayer.Commands;
    using System;
    using Foundation.Core.BusinessLayer.Configuration;

    [Obsolete("Not used any more")]
    public class AudioStreamingSource
    {
        public virtual EnumAudioStreamingSource AudioStreamingSourceValue { get; set; }

        internal AudioStreamingSource DeepCopy()
        {
            return new AudioStreamingSource
                       {
                           AudioStreamingSourceValue =
                               AudioStreamingSourceValue
                       };
        }
    }
}
