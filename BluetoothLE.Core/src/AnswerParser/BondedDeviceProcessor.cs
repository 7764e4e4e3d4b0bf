using System;
using System.Collections.Generic;
using BluetoothLE.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Logger;

#pragma warning disable 612
namespace BluetoothLE.Core.BusinessLayer.AnswerParser
{
    /// <summary>
    /// Merges entries by address and keeps the list free of duplicate addresses.
    /// </summary>
    [Obsolete("Not used any more", false)]
    public class BondedDeviceProcessor : IBondedDeviceProcessor
    {
        /// <summary>
        /// Adds bonded device into bondedDevices List. If device is already in the List it won't be added becaude
        /// device list can't contain duplicates.
        /// </summary>
        /// <param name="bondedDevicesList">List of all devices which are bonded to the Hearing Aid.</param>
        /// <param name="bondedDevice">Bonded device answer which will be added to List if not already in list</param>
        /// <returns>The new bondedDevice List with entry added, or the same list it was before</returns>
        public List<BondedDevice> MergeBondedDeviceList(List<BondedDevice> bondedDevicesList, BondedDevice bondedDevice)
        {
            // An empty list takes the entry with no comparison.
            if (bondedDevicesList.Count == 0)
            {
                bondedDevicesList.Add(bondedDevice);
            }
            else
            {
                // Here true means that no entry has the same address, so the new device gets
                // added.
                bool match = true;
                foreach (BondedDevice device in bondedDevicesList)
                {
                    if (CompareDeviceAddress(device.DeviceAddress, bondedDevice.DeviceAddress))
                    {
                        match = false;
                    }
                }
                if (match)
                {
                    bondedDevicesList.Add(bondedDevice);
                }
                
            }
            return bondedDevicesList;
        }
        

        /// <summary>
        /// Compares two bonded device addresses by byte by byte
        /// </summary>
        /// <param name="address1">First bonded device address</param>
        /// <param name="address2">Second bondded device address</param>
        /// <returns>True and addresses are same. False if addresses are not same.</returns>
        public bool CompareDeviceAddress(byte[] address1, byte[] address2)
        {
            bool match = true;
            for (int i = 0; i < address1.Length; i++)
            {
                if (address1[i] != address2[i])
                    match = false;
            }
            return match;
        }
    }
}
#pragma warning restore 612
