/*
 * Derives identity facts from a scanned IBleDevice, such as its side, serial number, brand
 * identifier, platform and sender type, and renders an advertisement record list as text.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System.Collections.Generic;
    using BleWrapper.Core.Internals.Models;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;
    using Plugin.BLE.Abstractions;

    internal interface IAdvertisingDataParser
    {
        string ToString(IList<AdvertisementRecord> advertisementRecords);

        bool ManufacturerIsTaltalin(IBleDevice device);

        CrosSenderType GetCrosSenderInformation(IBleDevice device);

        Side GetSide(IBleDevice device);

        string GetSerialNumber(IBleDevice device);

        /// <summary>
        /// Returns the brand as a raw int, while IDiscoveryInformation.ReadBrandInformation yields
        /// a Brand.
        /// </summary>
        int GetBrandIdentifier(IBleDevice device);

        Platform GetPlatform(IBleDevice device);
    }
}
