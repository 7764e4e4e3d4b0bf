/*
 * Lets power-on-delay observers register and unregister. PowerOnDelayInformationUpdated takes only
 * the sender, the same signature as the observer callback.
 */
namespace DRALADEX.Core.Services.BluetoothLE
{
    public interface IPowerOnDelayInformationUpdateService
    {
        void RegisterPowerOnDelayInformationUpdatedObserver(IPowerOnDelayInformationUpdatedObserver powerOnDelayInformationUpdatedObserver);
        void UnRegisterPowerOnDelayInformationUpdatedObserver(IPowerOnDelayInformationUpdatedObserver powerOnDelayInformationUpdatedObserver);
        void PowerOnDelayInformationUpdated(object sender);
    }
}
