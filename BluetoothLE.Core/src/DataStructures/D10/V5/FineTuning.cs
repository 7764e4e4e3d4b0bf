/*
 * Plain holder of a gain and a sound balance integer, with no behaviour.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    using System;

    [Obsolete("Not used any more")]
    public class FineTuning
    {
        public virtual int Gain { get; set; }

        public virtual int SoundBalance { get; set; }
    }
}
