/*
 * Finds BLE hearing aids through the discovery service and groups them into hearing systems along
 * two paths. GetBondedHearingSystemsAsync scans for one stored system and completes a
 * TaskCompletionSource once every aid of that system has been found, or with null on cancellation.
 * DiscoverHearingSystemsAsync streams new, updated or emptied DiscoveryResult objects to a
 * callback as aids appear and disappear; a single semaphore serializes those events. Each scan
 * start replaces _findHearingAidsCancellationTokenSource, and SelectAsync cancels it to stop a
 * running scan before it selects a system. After a select or deselect, the globally resolved
 * wrapper's SelectedHearingSystem is updated.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Discovery
{
    using Configuration = Foundation.Core.BusinessLayer.DataStructures.Configuration;
    internal class BleDiscovery : IBleDiscovery
    {
        #region Fields
        /// <summary>
        /// Replaced with a new source on every scan start; SelectAsync cancels whichever source is
        /// current, which stops the scan through the linked token.
        /// </summary>
        private CancellationTokenSource _findHearingAidsCancellationTokenSource;
        /// <summary>
        /// Holds one slot, so only one appear or disappear callback at a time changes
        /// _discoveredHearingAids and _discoveryResults.
        /// </summary>
        private readonly SemaphoreSlim _discoveryResultChangeSemaphoreSlim = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Reset by DiscoverHearingSystemsAsync before scanning; the discovery callbacks assume
        /// these collections are already created.
        /// </summary>
        private HashSet<DiscoveryResult> _discoveryResults;
        private HashSet<IBleHearingAidInternal> _discoveredHearingAids;
        /// <summary>
        /// Post-incremented when a result is created, so within one discovery session results get
        /// ids 0, 1, 2 in creation order.
        /// </summary>
        private int _discoveryId;
        private readonly IBluetoothLE _bluetoothLe;
        private readonly IBleTrackHelper _bleTrackHelper;
        #endregion Fields
        #region Properties

        /// <summary>
        /// Set per discovery session and invoked while the semaphore is held, once for each new,
        /// updated or emptied result.
        /// </summary>
        private Action<IDiscoveryResult> DiscoveryResultChanged { get; set; }

        /// <summary>
        /// FindHearingAidsAsync refuses to start a second scan while this reports true.
        /// </summary>
        public bool IsDiscovering => DiscoveryService.IsDiscoveringHearingAids;

        private IDiscoveryService DiscoveryService { get; }

        #endregion Properties

        #region Constructor
        public BleDiscovery(IDiscoveryService discoveryService, IBluetoothLE bluetoothLe, IBleTrackHelper bleTrackHelper)
        {
            DiscoveryService = discoveryService;
            _bluetoothLe = bluetoothLe;
            _bleTrackHelper = bleTrackHelper;
        }

        #endregion Constructor

        #region public methods
        
        public bool IsAvailable(Guid guid) => DiscoveryService.CheckIfDeviceIsPaired(guid);

        public async Task<IBleHearingSystem> GetBondedHearingSystemsAsync(Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingSystem<Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingAid> bondedHearingSystem, CancellationToken cancellationToken)
        {
            // Fails fast, before any logging or scanning, when the token is already cancelled.
            cancellationToken.ThrowIfCancellationRequested();

            // Starts as a default registration so the finally block can dispose it even if
            // Register was never reached.
            CancellationTokenRegistration cancellationTokenRegistration = new CancellationTokenRegistration();
            try
            {
                Log.Message($"Get bonded Hearing System. {ToIds(bondedHearingSystem)}", bondedHearingSystem.ToString());
                TaskCompletionSource<IBleHearingSystem> taskCompletionSource = new TaskCompletionSource<IBleHearingSystem>();

                // Cancellation, for example a timeout token, completes the task with null instead
                // of throwing, so the caller gets null when the system is not found in time.
                cancellationTokenRegistration = cancellationToken.Register(() =>
                {
                    Log.Error("Get bonded Hearing System exceed timeout.");
                    taskCompletionSource.TrySetResult(null);
                });

                // Linked source lets the found-callback stop the scan once the system is complete
                // without cancelling the caller's token; cancelling the caller's token still stops
                // the scan.
                CancellationTokenSource cancelFindKnownHearingSystemCts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
                List<IBleHearingAidInternal> discoveredHearingAids = new List<IBleHearingAidInternal>();
                // Awaits only the scan itself; the hearing system arrives through the callback,
                // which sets the completion source.
                await FindHearingAidsAsync(OnAvailableHearingAidFound(bondedHearingSystem, taskCompletionSource, discoveredHearingAids, cancelFindKnownHearingSystemCts), cancelFindKnownHearingSystemCts.Token, bondedHearingSystem);

                // Holds the system set by the callback when it completed, or null set by the
                // cancellation registration.
                return await taskCompletionSource.Task;
            }
            catch (BleWrapperException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                return null;
            }
            finally
            {
                // Disposing the registration keeps the cancellation callback from firing after the
                // method has returned.
                cancellationTokenRegistration.Dispose();
            }
        }
        /// <summary>
        /// For a binaural system this yields "Left: &lt;guid&gt;;Right: &lt;guid&gt;;", for one
        /// side only that side's entry, and for neither an empty string.
        /// </summary>
        private string ToIds(Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingSystem<Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingAid> storedHearingSystem)
        {
            StringBuilder ids = new StringBuilder(string.Empty);
            if (storedHearingSystem.HasLeft())
            {
                ids.Append($"Left: {storedHearingSystem.Left.Guid};");
            }
            if (storedHearingSystem.HasRight())
            {
                ids.Append($"Right: {storedHearingSystem.Right.Guid};");
            }
            return ids.ToString();
        }

        /// <summary>
        /// Captures the per-call state in a closure so the service's single-argument callback can
        /// reach the overload below.
        /// </summary>
        private Action<IBleHearingAidInternal> OnAvailableHearingAidFound(Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingSystem<Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingAid> hearingSystem, TaskCompletionSource<IBleHearingSystem> taskCompletionSource, List<IBleHearingAidInternal> discoveredHearingAids, CancellationTokenSource cancelFindKnownHearingSystemCts)
        {
            Action<IBleHearingAidInternal> clientFindHearingAidsCallback = (IBleHearingAidInternal hearingAid) =>
            {
                OnAvailableHearingAidFound(hearingSystem, hearingAid, taskCompletionSource, discoveredHearingAids, cancelFindKnownHearingSystemCts);
            };
            return clientFindHearingAidsCallback;
        }

        /// <summary>
        /// Example: stored system with two aids; the first aid has a partner id, but its partner is
        /// not in the list yet, so null is returned and the scan continues; the second aid matches
        /// as partner, a two-aid system is built, the counts match, and the task completes. A
        /// monaural aid found while two are stored gives 1 versus 2 and the scan keeps going.
        /// </summary>
        private void OnAvailableHearingAidFound(Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingSystem<Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingAid> hearingSystem, IBleHearingAidInternal hearingAid, TaskCompletionSource<IBleHearingSystem> taskCompletionSource, IList<IBleHearingAidInternal> discoveredHearingAids, CancellationTokenSource cancelFindKnownHearingSystemCts)
        {
            Log.Message("Has been discovered.", hearingAid.ToString());
            discoveredHearingAids.Add(hearingAid);

            IBleHearingSystem hearingSystemResult = GetHearingSystem(hearingAid, discoveredHearingAids);

            if (hearingSystemResult == null)
            {
                Log.Error("Known hearing system is null.", hearingAid.ToString());
                return;
            }

            if (hearingSystemResult.HearingAids.Count() != hearingSystem.HearingAids.Count())
            {
                Log.Error($"Known hearing system count is {hearingSystemResult.HearingAids.Count()} but discovered is {hearingSystem.HearingAids.Count()}.", hearingAid.ToString());
                return;
            }

            Log.Message("Has been discovered completely.", hearingSystemResult.ToString());
            // TrySetResult ignores later finds or a cancellation that arrives after completion;
            // the cancel then stops the scan.
            taskCompletionSource.TrySetResult(hearingSystemResult);
            cancelFindKnownHearingSystemCts?.Cancel();
        }

        private IBleHearingSystem GetHearingSystem(IBleHearingAidInternal hearingAid, IList<IBleHearingAidInternal> discoveredHearingAids)
        {
            // An empty partner id marks a monaural aid, which becomes a system on its own with a
            // null partner.
            if (hearingAid.BleDevice.PartnerId.Equals(string.Empty))
            {
                Log.Message("Is monaural.", hearingAid.ToString());
                return new BleHearingSystem(_bleTrackHelper, hearingAid, null);
            }

            // Searches everything found so far in this call, so the partner can have arrived
            // before or after this aid.
            IBleHearingAid partner = FindPartner(hearingAid, discoveredHearingAids);

            if (partner != null)
            {
                Log.Message("Partner was found.", hearingAid.ToString());
                return new BleHearingSystem(_bleTrackHelper, hearingAid, partner);
            }

            Log.Message("Partner hasn't been discovered yet.", hearingAid.ToString());
            return null;
        }

        /// <summary>
        /// A partner must reference this aid in both directions: this PartnerId equals its HiId and
        /// this HiId equals its PartnerId. Any exception is logged and treated as no partner found.
        /// </summary>
        private IBleHearingAid FindPartner(IBleHearingAidInternal hearingAid, IEnumerable<IBleHearingAidInternal> currentHearingAids)
        {
            try
            {
                return hearingAid == null ? null : currentHearingAids.FirstOrDefault(
                    current => current != null && // ignore null hearing aids
                               hearingAid.BleDevice.PartnerId == current.BleDevice.HiId && // the partner is the other one
                               hearingAid.BleDevice.HiId == current.BleDevice.PartnerId); // I am the partner of my partner
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Both precondition checks throw before any state changes or scanning begins.
        /// </summary>
        private async Task FindHearingAidsAsync(Action<IBleHearingAidInternal> onHearingAidDiscovered, CancellationToken cancellationToken, Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingSystem<Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingAid> storedHearingSystem = null, Action<IBleHearingAidInternal> onHearingAidDisappeared = null)
        {
            if (!_bluetoothLe.IsOn)
            {
                throw new BleIsSwitchedOffException();
            }

            if (IsDiscovering)
            {
                throw new BleWrapperIsScanningException();
            }

            // Overwrites the field, so during DiscoverHearingSystemsAsync this newer source is the
            // one SelectAsync cancels; the incoming token still carries the caller's cancellation.
            _findHearingAidsCancellationTokenSource = new CancellationTokenSource();

            // Scan stops when either the caller's token or the field's source is cancelled.
            var linkedCancellationToken = CancellationTokenSource
                                            .CreateLinkedTokenSource(cancellationToken, _findHearingAidsCancellationTokenSource.Token).Token;

            await DiscoveryService.FindHearingAidsAsync(onHearingAidDiscovered, linkedCancellationToken, storedHearingSystem, onHearingAidDisappeared);
        }

        public bool AreHearingAidsConnected()
        {
            // True when the service reports at least one paired hearing aid at system level.
            return DiscoveryService.GetNumberOfSystemPairedHearingAids() > 0;
        }
        public async Task DiscoverHearingSystemsAsync(Action<IDiscoveryResult> onDiscoveryResultChanged, CancellationToken cancellationToken)
        {
            try
            {
                // State must be reset before the scan starts, because the callbacks begin using
                // these collections as soon as aids are reported.
                _discoveryId = 0;
                _discoveryResults = new HashSet<DiscoveryResult>();
                _discoveredHearingAids = new HashSet<IBleHearingAidInternal>();
                DiscoveryResultChanged = onDiscoveryResultChanged;

                _findHearingAidsCancellationTokenSource = new CancellationTokenSource();

                var linkedCancellationToken = CancellationTokenSource
                                                .CreateLinkedTokenSource(cancellationToken, _findHearingAidsCancellationTokenSource.Token).Token;

                // No stored system is passed, so every hearing aid the service reports is handled,
                // and disappearances are reported too.
                await FindHearingAidsAsync(OnHearingAidDiscovered, linkedCancellationToken, null, OnHearingAidDisappeared);
            }
            catch (BleWrapperException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Other failures are logged and swallowed, so the caller just sees the task
                // complete.
                Log.Exception(ex);
            }
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// Under the semaphore: records the aid, finds or creates its result, then notifies the
        /// subscriber; Release in finally frees the slot even if the subscriber throws.
        /// </summary>
        private void OnHearingAidDiscovered(IBleHearingAidInternal hearingAid)
        {
            try
            {
                _discoveryResultChangeSemaphoreSlim.Wait();
                _discoveredHearingAids.Add(hearingAid);
                DiscoveryResult discoveryResult = GetNewOrUpdatedDiscoveryResult(hearingAid, _discoveryResults, _discoveredHearingAids);
                DiscoveryResultChanged(discoveryResult);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, default(LogChannels), hearingAid.ToString());
            }
            finally
            {
                _discoveryResultChangeSemaphoreSlim.Release();
            }
        }

        /// <summary>
        /// A left aid matches a result that already has a left with the same serial number
        /// (rediscovered) or a right whose partner id equals the aid's HiId (the missing partner);
        /// a right aid mirrors this. Example: a result holding a right aid with partner id X, and a
        /// left aid with HiId X appears, so that result is updated instead of a new one being
        /// created. An aid whose side is neither value never matches and always gets a new result.
        /// </summary>
        private DiscoveryResult GetNewOrUpdatedDiscoveryResult(IBleHearingAidInternal hearingAid, HashSet<DiscoveryResult> discoveryResults, HashSet<IBleHearingAidInternal> discoveredHearingAids)
        {
            foreach (var discoveryResult in discoveryResults)
            {
                switch (hearingAid.Side)
                {
                    case Configuration.Side.Left:
                        if (!discoveryResult.HasLeft || !hearingAid.BleDevice.SerialNumber.Equals(discoveryResult.HearingSystem.DiscoveryInformationManager.GetSerialNumber(Configuration.Side.Left)))
                        {
                            if (!discoveryResult.HasRight || !hearingAid.BleDevice.HiId.Equals(discoveryResult.HearingSystem.DiscoveryInformationManager.GetPartnerId(Configuration.Side.Right)))
                            {
                                continue;
                            }
                        }

                        break;
                    case Configuration.Side.Right:
                        if (!discoveryResult.HasRight || !hearingAid.BleDevice.SerialNumber.Equals(discoveryResult.HearingSystem.DiscoveryInformationManager.GetSerialNumber(Configuration.Side.Right)))
                        {
                            if (!discoveryResult.HasLeft || !hearingAid.BleDevice.HiId.Equals(discoveryResult.HearingSystem.DiscoveryInformationManager.GetPartnerId(Configuration.Side.Left)))
                            {
                                continue;
                            }
                        }

                        break;
                    default:
                        continue;
                }

                // The first matching result wins and receives the full set of found aids along
                // with the new aid.
                discoveryResult.Replace(hearingAid, discoveredHearingAids);
                Log.Message("Updated discovery result: " + discoveryResult.Description);
                return discoveryResult;
            }

            //no discovery result could be found => create a new one
            DiscoveryResult newDiscoveryResult = new DiscoveryResult(_discoveryId++, hearingAid, discoveredHearingAids, _bleTrackHelper);
            Log.Message("Created new discovery result: " + newDiscoveryResult.Description);
            // Adds to the field; OnHearingAidDiscovered passes this same set as the parameter.
            _discoveryResults.Add(newDiscoveryResult);

            return newDiscoveryResult;
        }

        /// <summary>
        /// Removes the aid from the found set and then from its result, notifying the subscriber
        /// only when a result matched.
        /// </summary>
        private void OnHearingAidDisappeared(IBleHearingAidInternal hearingAid)
        {
            _discoveryResultChangeSemaphoreSlim.Wait();

            try
            {
                UpdateDiscoveredHearingAids(hearingAid);

                DiscoveryResult discoveryResult = GetRemovedOrUpdatedDiscoveryResult(hearingAid, _discoveryResults);
                if (discoveryResult == null)
                {
                    //since DiscoveryResult may not have been discovered (e.g. only left hearing aid) => only return in this method
                    return;
                }

                DiscoveryResultChanged(discoveryResult);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, default(LogChannels), hearingAid.ToString());
            }
            finally
            {
                _discoveryResultChangeSemaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Matches by Guid rather than by reference, so a different instance of the same device is
        /// still removed; does nothing when the set is missing or empty.
        /// </summary>
        private void UpdateDiscoveredHearingAids(IBleHearingAidInternal hearingAid)
        {
            if (_discoveredHearingAids == null || _discoveredHearingAids.Count == 0)
            {
                return;
            }

            IBleHearingAidInternal discoveredHearingAidToRemove = _discoveredHearingAids.FirstOrDefault(hear => hear.Guid.Equals(hearingAid.Guid));
            if (discoveredHearingAidToRemove != null)
            {
                _discoveredHearingAids.Remove(discoveredHearingAidToRemove);
            }
        }

        /// <summary>
        /// Unlike discovery, only a same-side serial number match counts here. An emptied result is
        /// removed from the set but still returned, so the subscriber sees it emptied.
        /// </summary>
        private static DiscoveryResult GetRemovedOrUpdatedDiscoveryResult(IBleHearingAidInternal hearingAid, HashSet<DiscoveryResult> discoveryResults)
        {
            foreach (var discoveryResult in discoveryResults)
            {
                switch (hearingAid.Side)
                {
                    case Configuration.Side.Left:
                        if (!discoveryResult.HasLeft)
                        {
                            continue;
                        }

                        if (!hearingAid.BleDevice.SerialNumber.Equals(discoveryResult.HearingSystem.DiscoveryInformationManager.GetSerialNumber(Configuration.Side.Left)))
                        {
                            continue;
                        }

                        break;

                    case Configuration.Side.Right:
                        if (!discoveryResult.HasRight)
                        {
                            continue;
                        }

                        if (!hearingAid.BleDevice.SerialNumber.Equals(discoveryResult.HearingSystem.DiscoveryInformationManager.GetSerialNumber(Configuration.Side.Right)))
                        {
                            continue;
                        }

                        break;
                    default:
                        continue;
                }

                discoveryResult.Remove(hearingAid);

                Log.Message($"Removed {hearingAid.Side} from result: {discoveryResult.Description}");

                if (!discoveryResult.IsEmpty)
                {
                    //don't remove the discovery result from the list

                    return discoveryResult;
                }

                //discovery result is empty => remove it
                Log.Message("Result is empty: " + discoveryResult.Description);
                // The method returns right after this, so the loop never continues over the
                // changed set.
                discoveryResults.Remove(discoveryResult);

                return discoveryResult;
            }

            return null;
        }

        /// <summary>
        /// The BLE check sits outside the try, so that exception reaches the caller; other failures
        /// are logged and return false.
        /// </summary>
        public async Task<bool> SelectAsync(IBleHearingSystem hearingSystem, CancellationToken cancellationToken)
        {
            if (!_bluetoothLe.IsOn)
            {
                throw new BleIsSwitchedOffException();
            }
            try
            {
                // Stops any running scan before the hearing system is selected.
                _findHearingAidsCancellationTokenSource?.Cancel();

                // A selection that reports false ends here, and the wrapper's selected system
                // stays unchanged.
                if (!await hearingSystem.SelectAsync(cancellationToken))
                {
                    return false;
                }
                try //Because of the FapiAccessLayer-MAUI. ApplicationController.SelectHearingSystemAsync
                {
                    // The selection is recorded only when the resolved wrapper is an
                    // InternalBleWrapper; resolve failures are ignored, and the method still
                    // returns true.
                    if (Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic.Resolve<IBleWrapper>() is InternalBleWrapper bleWrapper)
                    {
                        bleWrapper.SelectedHearingSystem = hearingSystem;
                    }
                }
                catch (Exception)
                {

                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                return false;
            }
        }



        /// <summary>
        /// Has no BLE check; the wrapper's selection is cleared only after DeselectAsync succeeds,
        /// and any failure is logged and swallowed.
        /// </summary>
        public async Task DeselectAsync(IBleHearingSystem hearingSystem, CancellationToken cancellationToken)
        {
            try
            {
                await hearingSystem.DeselectAsync(cancellationToken);

                try //Because of the FapiAccessLayer-MAUI. ApplicationController.SelectHearingSystemAsync
                {
                    if (Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic.Resolve<IBleWrapper>() is InternalBleWrapper bleWrapper)
                    {
                        bleWrapper.SelectedHearingSystem = null;
                    }
                }
                catch (Exception)
                {

                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
        #endregion private methods
    }
}
