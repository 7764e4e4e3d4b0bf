/*
 * Keeps one in-memory device information record and writes it back through the repository whenever
 * one of its properties changes. The constructor first saves a default record with the default
 * flag set. If that call returns 0, it replaces the in-memory copy with the stored record whose id
 * is 0. Every property reads from and writes to this same cached record. Each real change saves
 * the whole record with the default flag cleared.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public class DeviceInformationManager : IDeviceInformationManager
    {
        private readonly IDeviceInformationRepository _devInfoRepository;
        /// <summary>
        /// The cached record that every property shares. DefaultDeviceInformation sets it during
        /// construction, and it may then be replaced by the stored copy, so it still holds the
        /// defaults when the seeding save returns anything other than 0.
        /// </summary>
        private RtDeviceInformation _devInfo;

        public DeviceInformationManager(IDeviceInformationRepository deviInfoRepository)
        {
            _devInfoRepository = deviInfoRepository;
            // This must run in the constructor before any property is used, because every getter
            // and setter dereferences _devInfo.
            LoadDeviceInformation();
        }

        public string DeviceName
        {
            get
            {
                return _devInfo.DeviceName;
            }
            set
            {
                // A save happens only on a real change, so assigning the value already held causes
                // no write. The comparison is ordinal string equality, so a change in letter case
                // alone still saves.
                if (_devInfo.DeviceName != value)
                {
                    _devInfo.DeviceName = value;
                    // This saves the full record, not just this field, so the stored copy receives
                    // every field as currently cached.
                    SaveDeviceInformation();
                }
            }
        }

        public string ManufacturerName
        {
            get
            {
                return _devInfo.ManufacturerName;
            }
            set
            {
                if (_devInfo.ManufacturerName != value)
                {
                    _devInfo.ManufacturerName = value;
                    SaveDeviceInformation();
                }
            }
        }

        public string ModelNumberRight
        {
            get
            {
                return _devInfo.ModelNumberRight;
            }
            set
            {
                if (_devInfo.ModelNumberRight != value)
                {
                    _devInfo.ModelNumberRight = value;
                    SaveDeviceInformation();
                }
            }
        }

        public string ModelNumberLeft
        {
            get
            {
                return _devInfo.ModelNumberLeft;
            }
            set
            {
                if (_devInfo.ModelNumberLeft != value)
                {
                    _devInfo.ModelNumberLeft = value;
                    SaveDeviceInformation();
                }
            }
        }

        public string HardwareRevision
        {
            get
            {
                return _devInfo.HardwareRevision;
            }
            set
            {
                if (_devInfo.HardwareRevision != value)
                {
                    _devInfo.HardwareRevision = value;
                    SaveDeviceInformation();
                }
            }
        }

        public string FirmwareRevisionLeft
        {
            get
            {
                return _devInfo.FirmwareRevisionLeft;
            }
            set
            {
                if (_devInfo.FirmwareRevisionLeft != value)
                {
                    _devInfo.FirmwareRevisionLeft = value;
                    SaveDeviceInformation();
                }
            }
        }

        public string FirmwareRevisionRight
        {
            get
            {
                return _devInfo.FirmwareRevisionRight;
            }
            set
            {
                if (_devInfo.FirmwareRevisionRight != value)
                {
                    _devInfo.FirmwareRevisionRight = value;
                    SaveDeviceInformation();
                }
            }
        }

        public string SoftwareRevision
        {
            get
            {
                return _devInfo.SoftwareRevision;
            }
            set
            {
                if (_devInfo.SoftwareRevision != value)
                {
                    _devInfo.SoftwareRevision = value;
                    SaveDeviceInformation();
                }
            }
        }

        public string SerialNumberLeft
        {
            get
            {
                return _devInfo.SerialNumberLeft;
            }
            set
            {
                if (_devInfo.SerialNumberLeft != value)
                {
                    _devInfo.SerialNumberLeft = value;
                    SaveDeviceInformation();
                }
            }
        }

        public string SerialNumberRight
        {
            get
            {
                return _devInfo.SerialNumberRight;
            }
            set
            {
                if (_devInfo.SerialNumberRight != value)
                {
                    _devInfo.SerialNumberRight = value;
                    SaveDeviceInformation();
                }
            }
        }

        /// <summary>
        /// Writes the cached record with the default flag false, as opposed to the seeding call in
        /// LoadDeviceInformation, which passes true.
        /// </summary>
        private void SaveDeviceInformation()
        {
            _devInfoRepository.SaveDeviceInformation(_devInfo, false);
        }

        private void LoadDeviceInformation()
        {
            // Seeds storage with the default record and the flag set to true. The returned value
            // alone decides whether the stored copy is loaded next.
            var res = _devInfoRepository.SaveDeviceInformation(DefaultDeviceInformation(), true);

            if (res == 0)
            {
                // Loads id 0, the same Id given to the default record, so the seeded record and
                // the loaded one share a key.
                _devInfo = _devInfoRepository.GetDeviceInformation(0);
            }
        }

        private RtDeviceInformation DefaultDeviceInformation()
        {
            // As well as returning the record, this assigns _devInfo, which is why _devInfo is
            // non-null even when LoadDeviceInformation skips the reload.
            _devInfo = new RtDeviceInformation()
            {
                Id = 0,
                DeviceName = "Taltalin D10",
                ManufacturerName = "Taltalin",
                ModelNumberRight = "",
                ModelNumberLeft = "",
                HardwareRevision = "1.0",
                FirmwareRevisionLeft = "",
                FirmwareRevisionRight = "",
                SoftwareRevision = "1.0",
                SerialNumberLeft = "U2654",
                SerialNumberRight = "U2655"
            };
            return _devInfo;
        }
    }
}
