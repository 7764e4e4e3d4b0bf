/*
 * Holds a gain and a sound balance value. DeepCopy makes a separate instance with both copied, so
 * editing a clone leaves the source untouched.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo
{
    using System;

    [Obsolete("Not used any more")]
    public class FineTuning
    {
        public virtual int Gain { get; set; }

        public virtual int SoundBalance { get; set; }

        internal FineTuning DeepCopy()
        {
            return new FineTuning
                       {
                           Gain = Gain,
                           SoundBalance = SoundBalance
                       };
        }
    }
}
