/*
 * Lets IHearingSystemInformationUpdatedObserver instances register and unregister.
 * InformationUpdated has the same signature as the observer callback. A separate set and get pair
 * holds whether an information callback was received.
 */
using BleWrapper.Core.Contracts;

namespace DRALADEX.Core.Services.BluetoothLE
{
    public interface IHearingSystemInformationUpdatedService
    {
        void RegisterInformationUpdatedObserver(IHearingSystemInformationUpdatedObserver hearingSystemInformationUpdatedObserver);
        void UnRegisterInformationUpdatedObserver(IHearingSystemInformationUpdatedObserver hearingSystemInformationUpdatedObserver);
        void InformationUpdated(object sender, IBleHearingAid e);
        void SetInformationCallbackReceived(bool isInformationUpdated);
        bool GetInformationCallbackReceived();
    }
}
