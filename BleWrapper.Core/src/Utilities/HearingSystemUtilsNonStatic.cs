/*
 * Finds the live hearing aids of a stored hearing system and joins them into an IBleHearingSystem.
 * FindKnownHearingSystem starts a scan through the wrapper and passes a callback that adds each
 * discovered aid to a shared list. Each discovery tries to build a system from that aid, either
 * monaural or with a partner found by cross-matching IDs. Once a built system has as many aids as
 * the stored one, the callback completes a TaskCompletionSource and cancels the scan. Cancelling
 * the caller's token completes the task with null instead.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using System.Linq;

namespace BleWrapper.Core.Utilities
{
    [Obsolete("This will be done by IBleDiscovery internally", false)]
    internal class HearingSystemUtilsNonStatic : IHearingSystemUtils
    {
        /// <summary>
        /// The wrapper both runs the scan and builds the hearing systems.
        /// </summary>
        private readonly IBleWrapper _bleWrapper;

        public HearingSystemUtilsNonStatic(IBleWrapper bleWrapper)
        {
            _bleWrapper = bleWrapper;
        }

        [Obsolete("This will be done by IBleDiscovery internally", false)]
        public IBleHearingAid FindPartner(IBleHearingAid hearingAid, IEnumerable<IBleHearingAid> currentHearingAids)
        {
            try
            {
                // Aids that are not internal aids cannot expose their BLE IDs, so they never
                // match. Any exception is logged and gives null.
                if (!(hearingAid is IBleHearingAidInternal hearingAidInternal)) { return null; }

                foreach (var partner in currentHearingAids)
                {
                    if (!(partner is IBleHearingAidInternal partnerInternal)) { continue; }

                    // The match must hold both ways, and the first match wins. For example, an aid
                    // with HiId L and PartnerId R pairs with one that has HiId R and PartnerId L.
                    if (hearingAidInternal.BleDevice.PartnerId == partnerInternal.BleDevice.HiId
                        && hearingAidInternal.BleDevice.HiId == partnerInternal.BleDevice.PartnerId)
                    {
                        return partner;
                    }
                }

                return null;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return null;
            }
        }

        [Obsolete("This will be done by IbleDiscovery internally", false)]
        public async Task<IBleHearingSystem> FindKnownHearingSystem(IBasicHearingSystem<IBasicHearingAid> hearingSystem,
            CancellationToken cancellationToken)
        {
            // This sits outside the try, so a token that is already cancelled throws to the caller
            // before any scan starts.
            cancellationToken.ThrowIfCancellationRequested();

            try
            {
                Log.Message("Starting to find known hearing system.", hearingSystem.ToString());

                var taskCompletionSource = new TaskCompletionSource<IBleHearingSystem>();
                // Cancellation, such as a timeout, completes the task with null instead of
                // faulting it, so the await below returns null.
                var cancellationTokenRegistration = cancellationToken.Register(() =>
                {
                    Log.Error("Find known hearing aids exceed timeout.");
                    taskCompletionSource.TrySetResult(null);
                });

                // The linked source lets a successful match stop the scan without cancelling the
                // caller's token, while caller cancellation still stops it too.
                var cancelFindKnownHearingSystemCts =
                    CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);

                var discoveredHearingAids = new List<IBleHearingAid>();
                // Aids found during the scan arrive through the callback. The result comes only
                // from the completion source awaited below.
                await _bleWrapper.FindHearingAidsAsync(
                    OnAvailableHearingAidFound(hearingSystem, taskCompletionSource, discoveredHearingAids,
                        cancelFindKnownHearingSystemCts), cancelFindKnownHearingSystemCts.Token, hearingSystem, null);

                var knownHearingSystem = await taskCompletionSource.Task;
                // The registration is released here so a later cancellation of the caller's token
                // no longer runs the callback.
                cancellationTokenRegistration.Dispose();

                return knownHearingSystem;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return null;
            }
        }

        [Obsolete("This will be done by IbleDiscovery internally", false)]
        private Action<IBleHearingAid> OnAvailableHearingAidFound(IBasicHearingSystem<IBasicHearingAid> hearingSystem, TaskCompletionSource<IBleHearingSystem> taskCompletionSource, List<IBleHearingAid> discoveredHearingAids, CancellationTokenSource cancelFindKnownHearingSystemCts)
        {
            return hearingAid => OnAvailableHearingAidFound(hearingSystem, hearingAid, taskCompletionSource, discoveredHearingAids, cancelFindKnownHearingSystemCts);
        }

        [Obsolete("This will be done by IbleDiscovery internally", false)]
        private void OnAvailableHearingAidFound(IBasicHearingSystem<IBasicHearingAid> hearingSystem, IBleHearingAid hearingAid, TaskCompletionSource<IBleHearingSystem> taskCompletionSource, IList<IBleHearingAid> discoveredHearingAids, CancellationTokenSource cancelFindKnownHearingSystemCts)
        {
            Log.Message("Has been discovered.", hearingAid.ToString());
            // The list is shared by every callback of this search, so a partner discovered earlier
            // is still available.
            discoveredHearingAids.Add(hearingAid);

            var knownHearingSystem = CreateHearingSystemIfPossible(hearingAid, discoveredHearingAids);
            if (knownHearingSystem == null)
            {
                Log.Error("Known hearing system is null.", hearingAid.ToString());
                return;
            }
            // For example, a binaural stored system with 2 aids is not accepted when only a
            // monaural system of 1 aid was built, and the search keeps waiting.
            if (knownHearingSystem.HearingAids.Count() != hearingSystem.HearingAids.Count())
            {
                Log.Error($"Known hearing system count is {knownHearingSystem.HearingAids.Count()} but discovered is {hearingSystem.HearingAids.Count()}.", hearingAid.ToString());
                return;
            }

            Log.Message("Has been discovered.", knownHearingSystem.ToString());
            // TrySetResult ignores calls after the first completion, so later discoveries or a
            // late cancellation do nothing. The scan is then cancelled.
            taskCompletionSource.TrySetResult(knownHearingSystem);
            cancelFindKnownHearingSystemCts?.Cancel();

        }

        [Obsolete("This will be done by IbleDiscovery internally", false)]
        private IBleHearingSystem CreateHearingSystemIfPossible(IBleHearingAid hearingAid, IList<IBleHearingAid> discoveredHearingAids)
        {
            if (!(hearingAid is IBleHearingAidInternal hearingAidInternal))
            {
                return null;
            }

            // An empty PartnerId marks a monaural aid, which forms a system on its own.
            if (hearingAidInternal.BleDevice.PartnerId.Equals(string.Empty))
            {
                Log.Message("Is monaural.", hearingAid.ToString());

                return _bleWrapper.CreateHearingSystem(hearingAid, null);
            }

            // Searches every aid discovered so far, so the pair is built on whichever partner
            // arrives second, whatever the order.
            var partner = FindPartner(hearingAid, discoveredHearingAids);
            if (partner != null)
            {
                Log.Message("Partner was found.", hearingAid.ToString());
                return _bleWrapper.CreateHearingSystem(hearingAid, partner);
            }

            // Returns null for now. When the partner is discovered, its own callback will find
            // this aid in the list.
            Log.Message("Partner hasn't been discovered yet.", hearingAid.ToString());
            return null;
        }
    }
}
