/*
 * Carries the data for one discovered device as public fields that the constructor fills once.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Core.BusinessLayer.Utilities
{
    [Obsolete(@"Not used any more")]
    public class DiscoveredHi
    {
        public EnumEarSide EarSide;
        public string HiName;
        public int Id;
        public bool IsMonaural;
        public IList <string> Guids;
        public IDictionary <EnumEarSide, int> RssiSignalStrengths;

        /// <summary>
        /// The list and dictionary are stored by reference, not copied, so later changes the caller
        /// makes through them show up here. Null is accepted for both.
        /// </summary>
        public DiscoveredHi(EnumEarSide earSide, string hiName, int id, bool isMonaural, IList <string> guids,
         IDictionary <EnumEarSide, int> rssiSignalStrengths)
        {
            EarSide = earSide;
            HiName = hiName;
            Id = id;
            IsMonaural = isMonaural;
            Guids = guids;
            RssiSignalStrengths = rssiSignalStrengths;
        }
    }
}
