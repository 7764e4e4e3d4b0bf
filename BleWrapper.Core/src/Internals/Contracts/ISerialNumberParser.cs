/*
 * Extracts a serial number string from advertising data or from a characteristic value, each
 * paired with a device Guid.
 */
using System;

namespace BleWrapper.Core.Internals.Contracts
{
	public interface ISerialNumberParser
    {
        string FromAdvertisingInfo(byte[] data, Guid id);

        string FromCharacteristic(byte[] data, Guid id);
    }
}
