using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
    /// <summary>
    /// Representing the ability to request information about the current auto settings mode and the FB4H advice.<br/>
    /// In contrast (and in addition) to the <seealso cref="ClassifierMode">ClassifierMode</seealso> this class also 
    /// contains information about if there is new FB4H advice data and also the current <seealso cref="ClassifierValue">ClassifierValue</seealso>
    /// </summary>
    [Obsolete("Use  IBleHearingSystem.FitBitDataManager")]
    public class Classifier
    {
        public Classifier()
        {
        }

        /// <summary>
        /// Only the V5 layout fills this field, from the low 3 bits of data[5]; later layouts leave
        /// it at 0.
        /// </summary>
        public virtual int ClassifierValue { get; set; }
        
        /// <summary>
        /// V5 takes this from bit 3 of data[5] and V6-V11 from bit 0. V13 never sets it.
        /// </summary>
        public virtual Boolean Fb4HNewData { get; set; }
    }
}
