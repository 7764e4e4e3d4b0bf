/*
 * Holds four integer gain values, one per band. The V6 type inherits them and adds an address.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    using System;

    [Obsolete("Not used any more")]
    public class TeleAudiology
    {
        public virtual int GainBand1 { get; set; }

        public virtual int GainBand2 { get; set; }

        public virtual int GainBand3 { get; set; }

        public virtual int GainBand4 { get; set; }
    }
}
