using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
    [Obsolete("Use IBleHearingSystem.TeleAudiologyManager instead")]
    public class TeleAudiology
    {
        public TeleAudiology()
        {
            
        }

        /// <summary>
        /// gain value of the band 1
        /// </summary>
        public virtual int GainBand1 { get; set; }

        /// <summary>
        /// gain value of the band 2
        /// </summary>
        public virtual int GainBand2 { get; set; }

        /// <summary>
        /// gain value of the band 3
        /// </summary>
        public virtual int GainBand3 { get; set; }

        /// <summary>
        /// gain value of the band 4
        /// </summary>
        public virtual int GainBand4 { get; set; }
        
        public override string ToString()
        {
            // Produces, for example, "3-10-0-31". The format has no band labels, so any reader
            // depends on this order.
            return $"{this.GainBand1}-{this.GainBand2}-{this.GainBand3}-{this.GainBand4}";
        }
    }
}
