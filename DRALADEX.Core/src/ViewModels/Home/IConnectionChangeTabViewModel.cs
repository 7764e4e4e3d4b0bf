/*
 * Lets a tab view model react to changes in the hearing system communication state.
 */
using DRALADEX.Core.Services.BluetoothLE;

namespace DRALADEX.Core.ViewModels.Home
{
    public interface IConnectionChangeTabViewModel
    {
        void OnConnectionChanged(HearingSystemCommunicationState connectionState);
    }
}
