/*
 * Extension that tells whether a hearing system's platform, read from its master side, supports
 * MFi. All listed platforms except Sapphire map to true, and Sapphire maps to false. Unset and any
 * unlisted platform throw InvalidEnumArgumentException rather than returning false.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE
{
    public static class HearingSystemExtension
    {
        public static async Task<bool> IsMfiSupported(this IHearingSystem hearingSystem)
        {
            var platform = await hearingSystem.Platform().GetAsync(hearingSystem.MasterSide);

            // Example: a master side reporting Xenia returns true, Sapphire returns false, and an
            // unlisted value throws.
            return platform switch
            {
                Platform.Unset => throw new InvalidEnumArgumentException($"Platform {platform} is not supported"),
                Platform.Atlas => true,
                Platform.Primax => true,
                Platform.Xenia => true,
                Platform.Virtua => true,
                Platform.Sirius => true,
                Platform.Gamma3 => true,
                Platform.Sapphire => false,
                _ => throw new InvalidEnumArgumentException($"Platform {platform} is not supported"),
            };
        }
    }
}
