/*
 * Groups discovered hearing aids into the hearing system of one discovery entry identified by Id.
 * An aid with a non-empty PartnerId counts as binaural and its partner is looked for among the
 * discovered aids by a mutual HiId/PartnerId match; otherwise it forms a monaural system. Remove
 * and Replace build a new BleHearingSystem or set HearingSystem to null rather than changing the
 * existing one. IsComplete compares the kind of system that discovery information calls for with
 * what the system currently holds.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.Discovery;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BleWrapper.Core.Internals.Discovery
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    internal class DiscoveryResult : IDiscoveryResultInternal
    {
        private readonly IBleTrackHelper _trackHelper;

        public int Id { get; }

        /// <summary>
        /// Uses the first entry of Sides, so for a binaural system the name comes from whichever
        /// side is listed first.
        /// </summary>
        public string Name => HearingSystem != null ? HearingSystem.DiscoveryInformationManager.GetName(HearingSystem.Sides.First()) : string.Empty;

        public string Description => GetDescription();

        public IBleHearingSystem HearingSystem { get; set; }

        public bool HasLeft => HearingSystem?.Left != null;

        public bool HasRight => HearingSystem?.Right != null;

        /// <summary>
        /// False while empty; otherwise a binaural configuration needs both sides present and a
        /// monaural one needs a single side.
        /// </summary>
        public bool IsComplete => HearingSystem != null && IsHearingSystemCurrentlyComplete();

        public bool IsEmpty => HearingSystem == null;

        public DiscoveryResult(int id, IBleHearingAidInternal hearingAid, HashSet<IBleHearingAidInternal> discoveredHearingAids, IBleTrackHelper trackHelper)
        {
            _trackHelper = trackHelper;
            Id = id;
            // CreateHearingSystem always assigns a system, so a freshly built result is never
            // empty.
            CreateHearingSystem(hearingAid, discoveredHearingAids);
        }

        /// <summary>
        /// Since we know there is a binaural hearing aid we can create a BleHearingSystem directly.
        /// </summary>
        /// <param name="hearingAid">to create a system from</param>
        private void CreateHearingSystem(IBleHearingAidInternal hearingAid, HashSet<IBleHearingAidInternal> discoveredHearingAids)
        {
            if (IsConfiguredAsBinaural(hearingAid))
            {
                IBleHearingAid partner = FindPartner(hearingAid, discoveredHearingAids);
                // When the partner has not been discovered yet, the system holds only this aid;
                // Replace can rebuild it once the partner shows up.
                HearingSystem = partner == null
                                ? new BleHearingSystem(_trackHelper, hearingAid, null)
                                : new BleHearingSystem(_trackHelper, hearingAid, partner);
                return;
            }

            HearingSystem = new BleHearingSystem(_trackHelper, hearingAid, null);
        }

        public IBleHearingAid FindPartner(IBleHearingAidInternal hearingAid, IEnumerable<IBleHearingAidInternal> currentHearingAids)
        {
            return currentHearingAids.FirstOrDefault(current =>
            {
                // Both directions must match: aid A with HiId "AAAAAA" and PartnerId "BBBBBB"
                // pairs only with an aid whose HiId is "BBBBBB" and PartnerId is "AAAAAA".
                bool isPartner = hearingAid.BleDevice.PartnerId == current.BleDevice.HiId
                        && hearingAid.BleDevice.HiId == current.BleDevice.PartnerId;
                return isPartner;
            });
        }

        public void Remove(IBleHearingAidInternal hearingAid)
        {
            // Removing a monaural aid empties the whole entry.
            if (!IsConfiguredAsBinaural(hearingAid))
            {
                HearingSystem = null;
                return;
            }
            // Removing one side of a binaural pair keeps the other side alone in a new system; any
            // other Side value leaves HearingSystem unchanged.
            switch (hearingAid.Side)
            {
                case Side.Left:
                    if (HasRight)
                    {
                        HearingSystem = new BleHearingSystem(_trackHelper, HearingSystem.Right, null);
                        return;
                    }
                    HearingSystem = null;
                    return;
                case Side.Right:
                    if (HasLeft)
                    {
                        HearingSystem = new BleHearingSystem(_trackHelper, HearingSystem.Left, null);
                        return;
                    }
                    HearingSystem = null;
                    return;
            }
        }

        public void Replace(IBleHearingAidInternal hearingAid, HashSet<IBleHearingAidInternal> discoveredHearingAids)
        {
            CreateHearingSystem(hearingAid, discoveredHearingAids);
        }

        private static bool IsConfiguredAsBinaural(IBleHearingAidInternal hearingAid)
        {
            return !hearingAid.BleDevice.PartnerId.Equals(string.Empty);
        }

        private static bool IsConfiguredAsBinaural(IBleHearingSystem hearingSystem)
        {
            // A remaining single aid of a binaural pair still has a partner ID here, so IsComplete
            // stays false until the partner returns.
            return !hearingSystem.DiscoveryInformationManager.GetPartnerId(hearingSystem.Sides.First()).Equals(string.Empty);
        }

        private bool IsHearingSystemCurrentlyComplete()
        {
            if (IsConfiguredAsBinaural(HearingSystem))
            {
                return HearingSystem.IsBinaural();
            }
            return HearingSystem.IsMonaural();
        }

        /// <summary>
        /// Yields text such as "(Id) Complete, Left: serial, Right: serial - brand", with "-" for a
        /// missing side and the brand taken from MasterSide.
        /// </summary>
        private string GetDescription() => $"({Id}) {(IsComplete ? "Complete" : "Not complete")}, {(HearingSystem != null && HasLeft ? $"Left: {HearingSystem.DiscoveryInformationManager.GetSerialNumber(Side.Left)}" : "-")}, {(HearingSystem != null && HasRight ? $"Right: {HearingSystem.DiscoveryInformationManager.GetSerialNumber(Side.Right)}" : "-")} - {HearingSystem?.DiscoveryInformationManager.GetBrand(HearingSystem.MasterSide)}";
    }
}
