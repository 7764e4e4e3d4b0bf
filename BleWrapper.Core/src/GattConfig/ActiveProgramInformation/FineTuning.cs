using System;
using System.Linq;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
	/// <summary>
	/// Representing the ability to access the current FineTuning settings of the hearing aids. Depending on the FW
	/// version either all information are invalid (FW 5 till 2.0.4.0) or the gain value is invalid.
	/// </summary>
    [Obsolete("Use IBleHearingSystem.SoundBalanceManager instead")]
    public class FineTuning
    {
        public FineTuning()
        {
        }

        /// <summary>
        /// gain band - ranges from 0 to 7
        /// </summary>
        public virtual int Gain { get; set; }
        
        /// <summary>
        /// sound balance value to adapt both hearing aids - ranges from 0 to 15
        /// </summary>
        public virtual int SoundBalance { get; set; }
    }
}
