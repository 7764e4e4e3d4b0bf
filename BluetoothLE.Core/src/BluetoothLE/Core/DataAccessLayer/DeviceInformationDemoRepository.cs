/*
 * Wraps another IDeviceInformationRepository and falls back to a fixed in-memory DeviceInformation
 * record when the wrapped repository returns null. Saves replace only that in-memory record, and
 * nothing is passed on to the wrapped repository.
 */
using BluetoothLE.Core.BusinessLayer.DataStructures;
using BluetoothLE.Core.DataLayer;
using System;

namespace BluetoothLE.Core.DataAccessLayer
{
    [Obsolete("Not used any more")]
    public class DeviceInformationDemoRepository : IDeviceInformationRepository
    {
        private DeviceInformation _devInfo;
        private readonly IDeviceInformationRepository _devInfoRepository;

        public DeviceInformationDemoRepository(IDeviceInformationRepository devInfoRepository)
        {
            _devInfoRepository = devInfoRepository;
            _devInfo = new DeviceInformation
            {
                Id = 0,
                DeviceName = "Taltalin D10",
                ManufacturerName = "Taltalin",
                ModelNumberRight = "D10",
                ModelNumberLeft = "D10",
                HardwareRevision = "1.0",
                FirmwareRevision = "5.0",
                SoftwareRevision = "1.0",
                SerialNumber = "U2547"
            };

        }

        public DeviceInformation GetDeviceInformation(int id)
        {
            // The id argument is not used. The wrapped repository is always asked for 0, and
            // _devInfo is returned only when that call yields null.
            return _devInfoRepository.GetDeviceInformation(0) ?? _devInfo;
        }

        public int SaveDeviceInformation(DeviceInformation item, bool defaultItem = false)
        {
            // A later read returns this item only while the wrapped repository still yields null.
            // The result is 0 for any item.
            _devInfo = item;
            return 0;
        }
    }
}
