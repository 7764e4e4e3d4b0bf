/*
 * Holds one settable, overridable OperationTimeValue, which ActiveProgramInfoSetter fills from
 * received characteristic bytes through WearingTimeParser.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
    [Obsolete("Use IBleHearingSystem.OperationTimeManager instead")]
    public class OperationTime
    {
        public OperationTime()
        {}
        
        /// <summary>
        /// the operation time in 10 minute segments
        /// </summary>
        public virtual int OperationTimeValue { get; set; }
    }
}
