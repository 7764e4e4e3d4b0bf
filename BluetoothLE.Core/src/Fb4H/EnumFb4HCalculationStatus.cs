/*
 * Outcome of an Fb4H calculation. A default-initialized value reads as Success, since Success is
 * 0.
 */
namespace BluetoothLE.Core.BusinessLayer.Fb4H
{
    public enum EnumFb4HCalculationStatus
    {
        Success = 0,
        Failure = 1
    }
}
