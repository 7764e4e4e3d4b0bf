/*
 * Holds a single ArcAddress value. DeepCopy builds a new Arc with the same address, so the copy's
 * address can change independently of the original.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
    [Obsolete("Use IBleHearingSystem.AcousticAddressManager instead")]
    public class Arc
    {
        public Arc()
        {
        }
        
        public virtual int ArcAddress { get; set; }

        internal Arc DeepCopy()
        {
            Arc targetArc = new Arc();
            targetArc.ArcAddress = this.ArcAddress;
            return targetArc;
        }
    }
}
