/*
 * Holds the left and right device plus a per-side cache of characteristics keyed by UUID string.
 * Devices are set by ear side and read back singly, as lists filtered by side, or as a master that
 * prefers the right device. The cache chooses its side by comparing a device's Id with the current
 * left device, then the right one. SetHi therefore has to run before SetCharacteristic or
 * GetCharacteristic for that device.
 */
using System;
using System.Collections.Generic;

using BluetoothLE.Core.BusinessLayer.Configuration;

using Foundation.Core.BusinessLayer.Configuration;

using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more", false)]
    public class PairedHis
    {
        /// <summary>
        /// Entries survive SetHi and ResetHis; they are removed only by ClearCharacteristics.
        /// </summary>
        private readonly IDictionary<string, ICharacteristic> _leftCharacteristics = new Dictionary<string, ICharacteristic>();
        private readonly IDictionary<string, ICharacteristic> _rightCharacteristics = new Dictionary<string, ICharacteristic>();

        public IDevice LeftHi { get; set; }
        public IDevice RightHi { get; set; }

        /// <summary>
        /// Sides other than Left and Right, such as Both, are ignored.
        /// </summary>
        public void SetHi(EnumEarSide earSide, IDevice hiDevice)
        {
            if (EnumEarSide.Left == earSide)
            {
                LeftHi = hiDevice;
            }
            else if (EnumEarSide.Right == earSide)
            {
                RightHi = hiDevice;
            }
        }

        public IDevice GetHi(EnumEarSide earSide)
        {
            if (EnumEarSide.Left == earSide)
            {
                return LeftHi;
            }
            if (EnumEarSide.Right == earSide)
            {
                return RightHi;
            }
            return null;
        }

        /// <summary>
        /// Order is left then right, and absent devices are skipped, so the list can be empty. Any
        /// other side value yields an empty list.
        /// </summary>
        public IList<IDevice> GetList(EnumEarSide earSide)
        {
            IList<IDevice> deviceList = new List<IDevice>();
            if (EnumEarSide.Both == earSide)
            {
                if (LeftHi != null)
                {
                    deviceList.Add(LeftHi);
                }
                if (RightHi != null)
                {
                    deviceList.Add(RightHi);
                }
            }
            else if (EnumEarSide.Left == earSide)
            {
                if (LeftHi != null)
                {
                    deviceList.Add(LeftHi);
                }
            }
            else if (EnumEarSide.Right == earSide)
            {
                if (RightHi != null)
                {
                    deviceList.Add(RightHi);
                }
            }
            return deviceList;
        }

        public IList<IDevice> GetList()
        {
            IList<IDevice> deviceList = new List<IDevice>();
            if (LeftHi != null)
            {
                deviceList.Add(LeftHi);
            }
            if (RightHi != null)
            {
                deviceList.Add(RightHi);
            }
            return deviceList;
        }

        public void ResetHis()
        {
            LeftHi = null;
            RightHi = null;
        }

        /// <summary>
        /// Right device if set, else left, else null.
        /// </summary>
        public IDevice GetMasterHi()
        {
            return RightHi ?? LeftHi;
        }

        /// <summary>
        /// hiDevice must be non-null. If both sides hold devices with the same Id, the left cache
        /// is used. Returns null for an unknown device or UUID.
        /// </summary>
        public ICharacteristic GetCharacteristic(IDevice hiDevice, string characteristicsId)
        {
            ICharacteristic characteristic = null;
            if (LeftHi != null && LeftHi.Id == hiDevice.Id)
            {
                _leftCharacteristics.TryGetValue(characteristicsId, out characteristic);
            }
            else if (RightHi != null && RightHi.Id == hiDevice.Id)
            {
                _rightCharacteristics.TryGetValue(characteristicsId, out characteristic);
            }
            return characteristic;
        }

        /// <summary>
        /// The first value stored for a UUID is kept, and later calls with that UUID are ignored
        /// until ClearCharacteristics runs. A device matching neither side stores nothing.
        /// </summary>
        public void SetCharacteristic(IDevice hiDevice, string characteristicsId, ICharacteristic characteristic)
        {
            if (LeftHi != null && LeftHi.Id == hiDevice.Id)
            {
                if (!_leftCharacteristics.ContainsKey(characteristicsId))
                {
                    _leftCharacteristics.Add(characteristicsId, characteristic);
                }
            }
            else if (RightHi != null && RightHi.Id == hiDevice.Id)
            {
                if (!_rightCharacteristics.ContainsKey(characteristicsId))
                {
                    _rightCharacteristics.Add(characteristicsId, characteristic);
                }
            }
        }

        public void ClearCharacteristics()
        {
            _leftCharacteristics.Clear();
            _rightCharacteristics.Clear();
        }
    }
}
