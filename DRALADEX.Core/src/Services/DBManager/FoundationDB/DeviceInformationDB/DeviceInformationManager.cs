/*
 * Keeps one device-information record in memory and writes it through to the repository on every
 * change. The constructor seeds the repository with a built-in default record. When that save
 * returns id 0, it replaces the in-memory copy with record 0 read back. Each string property reads
 * from the cached record. Its setter writes the field and saves the whole record only when the new
 * value differs, so assigning an unchanged value causes no database write.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB
{
    public class DeviceInformationManager : IDeviceInformationManager
    {
        private readonly IDeviceInformationRepository _devInfoRepository;
        /// <summary>
        /// First assigned inside DefaultDeviceInformation during construction, so it is non-null by
        /// the time any property is used.
        /// </summary>
        private RtDeviceInformation _devInfo;

        public DeviceInformationManager(IDeviceInformationRepository deviInfoRepository)
        {
            _devInfoRepository = deviInfoRepository;
            // Must run in the constructor: every property dereferences _devInfo, which is only
            // assigned on this path.
            LoadDeviceInformation();
        }

        public string DeviceName
        {
            get { return _devInfo.DeviceName; }
            set
            {
                // String inequality here is ordinal and case-sensitive, so changing "abc" to "ABC"
                // counts as a change and triggers a save; the same rule applies to every property
                // below.
                if (_devInfo.DeviceName != value)
                {
                    _devInfo.DeviceName = value;
                    SaveDeviceInformation();
                }
            }
        }

        public string ManufacturerName
        {
            get { return _devInfo.ManufacturerName; }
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
            get { return _devInfo.ModelNumberRight; }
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
            get { return _devInfo.ModelNumberLeft; }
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
            get { return _devInfo.HardwareRevision; }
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
            get { return _devInfo.FirmwareRevisionLeft; }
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
            get { return _devInfo.FirmwareRevisionRight; }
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
            get { return _devInfo.SoftwareRevision; }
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
            get { return _devInfo.SerialNumberLeft; }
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
            get { return _devInfo.SerialNumberRight; }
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
        /// Saves the entire cached record, not just the field that changed, through the
        /// one-argument repository overload.
        /// </summary>
        private void SaveDeviceInformation()
        {
            _devInfoRepository.SaveDeviceInformation(_devInfo);
        }

        private void LoadDeviceInformation()
        {
            // Builds the default record and saves it with the second argument set to true;
            // building it also assigns _devInfo as a side effect.
            int id = _devInfoRepository.SaveDeviceInformation(DefaultDeviceInformation(), true);
            // With id 0 the cached copy is replaced by what the repository returns for record 0;
            // with any other id, _devInfo stays the default object built by
            // DefaultDeviceInformation.
            if (id == 0)
            {
                //rec = 0, default case
                _devInfo = _devInfoRepository.GetDeviceInformation(0);
            }
        }

        //load default to database
        private RtDeviceInformation DefaultDeviceInformation()
        {
            // Assigns the field as well as returning it, so _devInfo is set even when
            // LoadDeviceInformation does not read the record back.
            _devInfo = new RtDeviceInformation
            {
                Id = 0,
                DeviceName = "Examplecorp D10",
                ManufacturerName = "Examplecorp",
                ModelNumberRight = "",
                ModelNumberLeft = "",
                HardwareRevision = "1.0",
                FirmwareRevisionLeft = "",
                FirmwareRevisionRight = "",
                SoftwareRevision = "1.0",
                SerialNumberLeft = "U2654",
                SerialNumberRight = "U2655",
            };
            return _devInfo;
        }
    }
}
