/*
 * Drives a hearing-system scan and keeps a bindable list of what it finds. FindHearingSystems
 * stops if Bluetooth is off and asks for location permission on Android. It then starts discovery
 * with a fresh list and cancellation source. Discovery calls back with each result, which is moved
 * to the main thread and merged into the list by Id. CancelFindHearingSystems cancels the running
 * scan through the shared token source. The page supplies the two commands and the title when it
 * appears.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Xamarin.Forms;

namespace BleWrapper.Ui
{
    public class FindHearingAidsViewModel : PropertyChangedHandlerBase, INavigateable
    {
        /// <summary>
        /// Replaced at the start of each scan, so a cancel reaches only the latest scan; null until
        /// the first scan starts.
        /// </summary>
        private CancellationTokenSource _findCts;

        private readonly IBleAdapter _bleAdapter;
        private readonly IPermissionManager _permissionManager;
        private readonly IBleDiscovery _discovery;
        private ObservableCollection<IDiscoveryResult> _discoveryResults;
        private string _title;
        private bool _findPartner;
        private Command _cmdFindHearingAids;
        private Command _cmdCancelFindHearingAids;

        public ObservableCollection<IDiscoveryResult> DiscoveryResults
        {
            get => _discoveryResults;
            set
            {
                SetValue(ref _discoveryResults, value);
            }
        }

        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }

        public bool FindPartner
        {
            get => _findPartner;
            set => SetValue(ref _findPartner, value);
        }

        public Command CmdFindHearingAids
        {
            get => _cmdFindHearingAids;
            set => SetValue(ref _cmdFindHearingAids, value);
        }

        public Command CmdCancelFindHearingAids
        {
            get => _cmdCancelFindHearingAids;
            set => SetValue(ref _cmdCancelFindHearingAids, value);
        }

        public FindHearingAidsViewModel(IBleAdapter bleAdapter, IPermissionManager permissionManager, IBleDiscovery discovery)
        {
            _bleAdapter = bleAdapter;
            _permissionManager = permissionManager;
            _discovery = discovery;
        }

        public async Task FindHearingSystems()
        {
            // Returns before the list or the token source is replaced, so an earlier scan's
            // results and cancel target stay as they were.
            if (_bleAdapter.BluetoothIsOn == false)
            {
                Log.Error($"Bluetooth is switched off.");
                return;
            }
            
            var operationSystem = BasicLocator.CurrentBasic.Resolve<EnvironmentInfoProvider>().EnvironmentInformation.OperationSystem;
            if (operationSystem == Foundation.Core.BusinessLayer.Configuration.OperatingSystem.ANDROID)
            {
                var hasPermission = _permissionManager.GetPermissionStatus(PermissionType.Location);
                Log.Message($"Location permission granted? {hasPermission}");
                if (hasPermission != PermissionStatus.Granted)
                {
                    // The request gives up after 10000 ms through its own token source; the scan
                    // goes ahead whatever the outcome, which is only logged.
                    var permission = await _permissionManager.RequestPermissionAsync(PermissionType.Location, new CancellationTokenSource(10000).Token);
                    Log.Message($"Location permission granted by user? {permission.Status}");
                }
            }
            
            // A new collection per scan drops results from earlier scans. It is set through the
            // property so the binding sees it, and it exists before discovery is given the
            // callback on the next lines.
            DiscoveryResults = new ObservableCollection<IDiscoveryResult>();
            _findCts = new CancellationTokenSource();
            await _discovery.DiscoverHearingSystemsAsync(OnDiscoveryResultChanged, _findCts.Token);
        }

        private void OnDiscoveryResultChanged(IDiscoveryResult discoveryResult)
        {
            // Discovery reports on its own threads; the bound list is changed on the main thread.
            Device.BeginInvokeOnMainThread(() => ApplyDiscoveryResult(discoveryResult));
        }

        /// <summary>
        /// Merges by Id, not by reference. With [A(Id 1), B(Id 2)], a non-empty result with Id 2
        /// replaces B at index 1, while an empty one removes it and leaves [A]. A result with Id 3
        /// is appended.
        /// </summary>
        private void ApplyDiscoveryResult(IDiscoveryResult discoveryResult)
        {
            Log.Message($"Discovery Result changed: {discoveryResult}");
            var itemInList = IsHearingSystemAlreadyInList(discoveryResult);
            if (itemInList)
            {
                UpdateListOfDiscoveryResults(discoveryResult);

                if (discoveryResult.IsEmpty)
                    DiscoveryResults.Remove(discoveryResult);
                else
                DiscoveryResults[DiscoveryResults.IndexOf(discoveryResult)] = discoveryResult;
            }
            else
                DiscoveryResults.Add(discoveryResult);
        }

        /// <summary>
        /// Linear search over the list; relies on the collection created by FindHearingSystems,
        /// which exists before discovery can call back.
        /// </summary>
        private bool IsHearingSystemAlreadyInList(IDiscoveryResult discoveryResult)
        {
            foreach (var result in _discoveryResults)
            {
                if (result.Id.Equals(discoveryResult.Id))
                {
                    return true;
                }
            }

            return false;
        }

        private void UpdateListOfDiscoveryResults(IDiscoveryResult discoveryResult)
        {
            // Stops at the first Id match, so only that entry is replaced or removed.
            for (int i = 0; i < _discoveryResults.Count; i++)
            {
                if (_discoveryResults[i].Id.Equals(discoveryResult.Id))
                {
                    if (discoveryResult.IsEmpty)
                        _discoveryResults.RemoveAt(i);
                    else
                    _discoveryResults[i] = discoveryResult;
                    return;
                }
            }
        }

        public void CancelFindHearingSystems()
        {
            // Null-conditional, so a cancel before any scan has started does nothing.
            _findCts?.Cancel();
        }

        /// <summary>
        /// Navigation hooks required by INavigateable; this screen ignores the navigation arguments
        /// in both directions.
        /// </summary>
        public void NavigatedTo(BaseNavigationArgs arg)
        {
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }
    }
}
