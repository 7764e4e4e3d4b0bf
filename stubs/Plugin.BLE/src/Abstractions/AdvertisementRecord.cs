// Stand-in for Plugin.BLE: Plugin.BLE.Abstractions.AdvertisementRecord and AdvertisementRecordType
// (one record of a device's advertising data).
namespace Plugin.BLE.Abstractions
{
    public enum AdvertisementRecordType
    {
        UuidsIncomplete128Bit = 0x06,
        CompleteLocalName = 0x09,
        ManufacturerSpecificData = 0xFF
    }

    public class AdvertisementRecord
    {
        public AdvertisementRecordType Type { get; private set; }
        public byte[] Data { get; private set; }

        public AdvertisementRecord(AdvertisementRecordType type, byte[] data)
        {
            Type = type;
            Data = data;
        }
    }
}
