/*
 * Translates a hearing aid's own Side into the EnumEarSide that HiCommandBase records when only
 * one of left and right is given.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// The ear side a hearing aid sits on, as the HiCommands report it.
    /// </summary>
    internal static class HearingAidEarSide
    {
        public static EnumEarSide Of(IBasicHearingAid hearingAid)
        {
            // A missing aid, as when both left and right are null, gives None.
            if (hearingAid == null)
            {
                return EnumEarSide.None;
            }

            // Goes by Side, not by argument slot: an aid passed as left whose Side is Right yields
            // Right, and any Side value not listed yields None.
            switch (hearingAid.Side)
            {
                case Side.Left:
                    return EnumEarSide.Left;
                case Side.Right:
                    return EnumEarSide.Right;
                case Side.Both:
                    return EnumEarSide.Both;
                default:
                    return EnumEarSide.None;
            }
        }
    }
}
