/*
 * Declares one obsolete contract that merges a single bonded device into a given list and returns
 * the resulting list.
 */
using System.Collections.Generic;
using System;
using BluetoothLE.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Core.BusinessLayer.AnswerParser
{
    [Obsolete("Not used any more", false)]
    public interface IBondedDeviceProcessor
    {
        List<BondedDevice> MergeBondedDeviceList(List<BondedDevice> bondedDevicesList, BondedDevice bondedDevice);
    }
}
