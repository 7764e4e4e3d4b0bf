/*
 * Callback for objects told that a BLE hearing aid's information changed.
 */
using BleWrapper.Core.Contracts;

namespace DRALADEX.Core.Services.BluetoothLE
{
    public interface IHearingSystemInformationUpdatedObserver
    {
        void InformationUpdated(object sender, IBleHearingAid hearingAid);
    }
}
