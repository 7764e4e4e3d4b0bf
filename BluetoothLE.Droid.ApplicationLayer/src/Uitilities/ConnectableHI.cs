/*
 * Plain data holder for one connectable device entry: its numeric and string ids, partner id, ear
 * side, name, GUID string and RSSI signal strength. All of these are public fields, filled once
 * through the constructor and mutable afterwards.
 */
using Foundation.Core.BusinessLayer.Configuration;

// ReSharper disable InconsistentNaming
// ReSharper disable UnassignedField.Global

namespace BluetoothLE.Droid.ApplicationLayer.Uitilities
{
    public class ConnectableHi
    {
        public int Id;
        public string HiId;
        public string PartnerHiId;
        public EnumEarSide EarSide;
        public string HiName;
        public string Guid;
        public int RssiSignalStrength;

        public ConnectableHi(int id, string hiId, string partnerHiId, EnumEarSide earSide, string hiName, string guid, int rssiSignalStrength)
        {
            Id = id;
            HiId = hiId;
            PartnerHiId = partnerHiId;
            EarSide = earSide;
            HiName = hiName;
            Guid = guid;
            RssiSignalStrength = rssiSignalStrength;
        }
    }
}
