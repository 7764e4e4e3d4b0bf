/*
 * Holds Tx and Rx UUIDs for a control channel and a data channel, all four sharing the C8F7 prefix
 * and last four groups.
 */
namespace BluetoothLE.Core.BusinessLayer.Configuration
{
    public static class TaltalinProgrammingService
    {
        public const string ControlTx = "C8F75466-21B2-45B8-87F8-BD49A13EFF49";
        public const string ControlRx = "C8F70447-21B2-45B8-87F8-BD49A13EFF49";
        public const string DataTx = "C8F72804-21B2-45B8-87F8-BD49A13EFF49";
        public const string DataRx = "C8F72FEF-21B2-45B8-87F8-BD49A13EFF49";
    }
}
