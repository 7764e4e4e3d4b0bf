/*
 * Tells which sides a hearing system has by testing Left and Right for null; the binaural and
 * monaural checks are built on the two side checks.
 */
using System.Linq;

namespace Foundation.Core.BusinessLayer.DataStructures.HearingSystem
{
    public static class BasicHearingSystemExtensions
    {
        public static bool HasLeft<THearingAid>(this IBasicHearingSystem<THearingAid> hearingSystem) where THearingAid : IBasicHearingAid
        {
            return hearingSystem.Left != null;
        }

        public static bool HasRight<THearingAid>(this IBasicHearingSystem<THearingAid> hearingSystem) where THearingAid : IBasicHearingAid
        {
            return hearingSystem.Right != null;
        }

        public static bool IsBinaural<THearingAid>(this IBasicHearingSystem<THearingAid> hearingSystem) where THearingAid : IBasicHearingAid
        {
            return hearingSystem.HasLeft() && hearingSystem.HasRight();
        }

        /// <summary>
        /// True when exactly one side is present: left only gives true != false, which is true; a
        /// system with neither side is neither monaural nor binaural.
        /// </summary>
        public static bool IsMonaural<THearingAid>(this IBasicHearingSystem<THearingAid> hearingSystem) where THearingAid : IBasicHearingAid
        {
            return hearingSystem.HasLeft() != hearingSystem.HasRight();
        }
    }
}
