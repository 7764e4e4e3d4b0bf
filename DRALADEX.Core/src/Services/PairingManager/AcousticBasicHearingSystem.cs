using System.Linq;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using WSA.Foundation.Acoustic.Abstractions;
using IHearingSystem = WSA.Foundation.Acoustic.Abstractions.IHearingSystem;
using Side = WSA.Foundation.Shared.Abstractions.Models.Side;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// The hearing aids of an acoustic hearing system as the remote control's commands carry them
    /// (<see cref="ISelectedHearingSystemProvider.SystemBasic"/>): each side's pairing address, whose high nibble is
    /// the brand identifier the acoustic pairing gave it, and its device id.
    /// </summary>
    public static class AcousticBasicHearingSystem
    {
        public static IBasicHearingSystem<IBasicHearingAid> Of(IHearingSystem hearingSystem, byte leftPairingAddress, byte rightPairingAddress)
        {
            var basicHearingSystem = new BasicHearingSystem();
            if (hearingSystem.Sides.Contains(Side.Left))
            {
                basicHearingSystem.Left = HearingAid(hearingSystem, Side.Left, leftPairingAddress);
            }

            if (hearingSystem.Sides.Contains(Side.Right))
            {
                basicHearingSystem.Right = HearingAid(hearingSystem, Side.Right, rightPairingAddress);
            }

            return basicHearingSystem;
        }

        private static IBasicHearingAid HearingAid(IHearingSystem hearingSystem, Side side, byte pairingAddress) =>
            new BasicHearingAid(new Configuration { Brand = (Foundation.Core.Models.Brand)(pairingAddress >> 4) },
                side == Side.Left ? Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Left : Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Right,
                pairingAddress, hearingSystem.DeviceInformation().GetGuid(side));
    }
}
