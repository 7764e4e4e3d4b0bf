/*
 * Holds on/off flags for seven system sounds and one integer loudness. An internal DeepCopy
 * returns a new instance carrying the same eight values.
 */
using System;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using SQLite;

namespace BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo
{
    [Obsolete(@"Not used any more")]
    public class SystemSounds
    {
        public virtual bool HpChange { get; set; }
        public virtual bool PowerOnOff { get; set; }
        public virtual bool VcScChange { get; set; }
        public virtual bool VcScUpDownLimit { get; set; }
        public virtual bool VcScDefault { get; set; }
        public virtual bool IzoomUpDownLimit { get; set; }
        public virtual bool LowBattery { get; set; }
        /// <summary>
        /// This is the only non-bool member; no range is checked, so any int is kept and copied as
        /// it is.
        /// </summary>
        public virtual int Loudness { get; set; }

        /// <summary>
        /// The copy is fully independent because every member is a value type; it is always a base
        /// SystemSounds, even when called on a subclass.
        /// </summary>
        internal SystemSounds DeepCopy()
        {
            return new SystemSounds
                {
                    HpChange = HpChange, 
                    PowerOnOff = PowerOnOff, 
                    VcScChange = VcScChange, 
                    VcScUpDownLimit = VcScUpDownLimit, 
                    VcScDefault = VcScDefault, 
                    IzoomUpDownLimit = IzoomUpDownLimit, 
                    LowBattery = LowBattery, 
                    Loudness = Loudness,
                };
        }
    }
}
