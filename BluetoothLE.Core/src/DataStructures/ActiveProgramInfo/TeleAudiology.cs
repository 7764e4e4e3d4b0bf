/*
 * Holds one integer gain value for each of four bands and gives an internal DeepCopy that builds a
 * new instance with the same four values.
 */
using System;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using SQLite;

namespace BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo
{
    [Obsolete(@"Not used any more")]
    public class TeleAudiology
    {
        public virtual int GainBand1 { get; set; }
        public virtual int GainBand2 { get; set; }
        public virtual int GainBand3 { get; set; }
        public virtual int GainBand4 { get; set; }

        /// <summary>
        /// Values are copied one to one with no range check.
        /// </summary>
        internal TeleAudiology DeepCopy()
        {
            return new TeleAudiology
                {
                    GainBand1 = GainBand1, 
                    GainBand2 = GainBand2, 
                    GainBand3 = GainBand3, 
                    GainBand4 = GainBand4, 
                };
        }
    }
}
