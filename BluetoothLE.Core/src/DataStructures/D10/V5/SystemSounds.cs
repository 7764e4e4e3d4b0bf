/*
 * Holds seven on/off sound flags and defines value equality over them.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    using System;

    [Obsolete("Not used any more")]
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
        /// The is-check makes null and any other type compare unequal, while subclasses such as the
        /// V6 SystemSounds pass it. Only the seven flags are compared, so two V6 objects that
        /// differ only in Loudness count as equal.
        /// </summary>
        public override bool Equals(object item)
        {
            if (!(item is SystemSounds))
            {
                return false;
            }

            var ss = (SystemSounds) item;

            return HpChange == ss.HpChange && PowerOnOff == ss.PowerOnOff && VcScChange == ss.VcScChange && VcScUpDownLimit == ss.VcScUpDownLimit && IzoomUpDownLimit == ss.IzoomUpDownLimit && LowBattery == ss.LowBattery && VcScDefault == ss.VcScDefault;
        }
    }
}
