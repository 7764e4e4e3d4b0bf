using System;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Acoustic.Abstractions.Models
{
    /// <summary>
    /// What acoustic pairing learnt of one hearing aid: its pairing address, device id and brand.
    /// </summary>
    public class AcousticDeviceInformation
    {
        public AcousticDeviceInformation(byte pairingAddress, Guid guid, Brand brand)
        {
            PairingAddress = pairingAddress;
            Guid = guid;
            Brand = brand;
        }

        public byte PairingAddress { get; }

        public Guid Guid { get; }

        public Brand Brand { get; }
    }
}
