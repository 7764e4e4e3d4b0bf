using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// This interface defines operation of providing BLE connection state.
    /// </summary>
    public interface IBleConnectionStateProvider
    {
        /// <summary>
        /// Gets the prepare state description.
        /// </summary>
        /// <returns>The prepare state description.</returns>
        /// <param name="state">State.</param>
        string GetPrepareStateDescription(PrepareState state);

        /// <summary>
        /// Gets the current step of pairing.
        /// </summary>
        /// <returns>The current step of pairing.</returns>
        /// <param name="prepareStateModel">Prepare state model.</param>
        string GetTheCurrentStepOfPairing(PrepareStateModel prepareStateModel);
    }
}
