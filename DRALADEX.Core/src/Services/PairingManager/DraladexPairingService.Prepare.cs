using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Logger;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.PairingManager
{
    public partial class DraladexPairingService
    {
        /// <summary>
        /// Prepares the hearing system (bonding, reading its configuration) and reports each step through
        /// <see cref="OnPairingStatusChange"/>. A newly paired system is stored once it is prepared; a known
        /// one is stored already. CancelPrepareNewHearingSystem stops the preparation.
        /// </summary>
        public async Task<EnumTypes.PrepareResult> PrepareHearingSystem(IHearingSystem hearingSystem, bool isKnownHearingSystem = false)
        {
            _prepareNewHearingSystemCancellationTokenSource = new CancellationTokenSource();
            _isPairingInProgress = true;
            var stateUpdate = new Progress<PrepareStateModel>();
            stateUpdate.ProgressChanged += PrepareManager_OnPairingStatusChange;
            try
            {
                EnumTypes.PrepareResult result = await _prepareManager.PrepareAsync(hearingSystem, _prepareNewHearingSystemCancellationTokenSource.Token, stateUpdate);
                Log.Message($"{Header} Prepare hearing system finished with {result}.");
                if (result != EnumTypes.PrepareResult.Success)
                {
                    _hearingSystemFacade.TrackBleFailure(result.ToString());
                    return result;
                }

                if (!isKnownHearingSystem)
                {
                    await _hearingSystemFacade.SaveTheHearingSystemInformation(hearingSystem);
                }

                _hearingSystemFacade.ValidateVersionMismatch(hearingSystem);
                return result;
            }
            finally
            {
                stateUpdate.ProgressChanged -= PrepareManager_OnPairingStatusChange;
                _isPairingInProgress = false;
            }
        }
    }
}
