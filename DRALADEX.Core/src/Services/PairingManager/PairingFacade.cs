/*
 * Gives pairing screens one entry point. Each method forwards to the location manager, the pairing
 * setup service or the pairing service. The only added logic is a fixed argument and an event
 * subscription.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Managers;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.PairingManager
{
    public class PairingFacade : IPairingFacade
    {
        private readonly ILocationUpdatesManager _locationUpdatesManager;
        private readonly IPairingSetupService _pairingSetupService;
        private readonly IDraladexPairingService _draladexPairingService;

        public PairingFacade(ILocationUpdatesManager locationUpdatesManager, IPairingSetupService pairingSetupService, IDraladexPairingService draladexPairingService)
        {
            _locationUpdatesManager = locationUpdatesManager;
            _pairingSetupService = pairingSetupService;
            _draladexPairingService = draladexPairingService;
        }

        public void RequestLocationPermission()
        {
            _locationUpdatesManager.RequestLocationPermission();
        }

        /// <summary>
        /// Forwards the prepare outcome; with the shown PairingSetupService, a false result applies
        /// no settings.
        /// </summary>
        public void HandlePairingResults(bool isPrepareHearingSystemSuccess)
        {
            _pairingSetupService.HandlePairingResults(isPrepareHearingSystemSuccess);
        }

        /// <summary>
        /// Always passes false as the second argument, so callers cannot choose that option through
        /// this facade.
        /// </summary>
        public async Task<PrepareResult> PrepareHearingSystem(IHearingSystem hearingSystem)
        {
            return await _draladexPairingService.PrepareHearingSystem(hearingSystem, false);
        }

        public void CancelPrepareNewHearingSystem()
        {
            _draladexPairingService.CancelPrepareNewHearingSystem();
        }

        /// <summary>
        /// The cancellation token and discovery handler are passed through unchanged.
        /// </summary>
        public async Task FindNewHearingSystemsAsync(CancellationToken cancellationToken, EventHandler<IDiscoveryResult> onDiscoveryResultChanged)
        {
            await _draladexPairingService.FindNewHearingSystemsAsync(cancellationToken, onDiscoveryResultChanged);
        }

        public bool IsPairingInProgress()
        {
            return _draladexPairingService.IsPairingInProgress();
        }

        public string GetConnectedDeviceName(IHearingSystem bleHearingSystem)
        {
            return _draladexPairingService.GetConnectedDeviceName(bleHearingSystem);
        }

        /// <summary>
        /// Subscribes with +=, so each call adds another handler, and a handler added twice runs
        /// twice per status change. Nothing here removes a handler.
        /// </summary>
        public void SetOnDiscoveryResultChanged(Action<PrepareStateModel> onDiscoveryResultChanged)
        {
            _draladexPairingService.OnPairingStatusChange += onDiscoveryResultChanged;
        }
    }
}
