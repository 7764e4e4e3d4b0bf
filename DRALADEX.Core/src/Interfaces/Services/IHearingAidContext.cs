/*
 * Describes a hearing-aid pair: for each of left and right, the platform, firmware and ruleset
 * versions, serial number and model name. It also holds the pairing type, the manufacturer and a
 * Telecare-connected flag. The platform values are nullable, so a side may have none.
 */
using System;
using Component.Contracts.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Interfaces.Services
{
    public interface IHearingAidContext
    {
        Platform? PlatformLeft { get; set; }

        Platform? PlatformRight { get; set; }

        Version FirmwareVersionLeft { get; set; }

        Version FirmwareVersionRight { get; set; }

        Version RulesetVersionLeft { get; set; }

        Version RulesetVersionRight { get; set; }

        string SerialNumberLeft { get; set; }

        string SerialNumberRight { get; set; }

        PairingType PairingType { get; set; }

        bool ConnectedToTelecare { get; set; }

        string ModelNameLeft { get; set; }

        string ModelNameRight { get; set; }

        string ManufacturerName { get; set; }

        /// <summary>
        /// The only member here without a setter.
        /// </summary>
        string PlatformString { get; }
    }
}
