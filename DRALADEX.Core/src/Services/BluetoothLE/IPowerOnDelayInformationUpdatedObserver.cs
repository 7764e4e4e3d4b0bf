/*
 * Callback for power-on delay changes that carries only the sender and no data.
 */
namespace DRALADEX.Core.Services.BluetoothLE
{
    public interface IPowerOnDelayInformationUpdatedObserver
    {
        void PowerOnDelayInformationUpdated(object sender);
    }
}
