/*
 * Maps a BLE wrapper side onto the foundation ear side enum.
 */
using BleWrapper.Core;
using Foundation.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Fapi.Core.HiCommands
{
    public static class BleWrapperDeviceInformationExtension
    {
        public static EnumEarSide ToFoundationEarSide(this Side bleWrapperSide)
        {
            // Any side other than Left or Right falls through the switch and yields None.
            var earSide = EnumEarSide.None;
            switch (bleWrapperSide)
            {
                case Side.Left:
                    earSide = EnumEarSide.Left;
                    break;
                case Side.Right:
                    earSide = EnumEarSide.Right;
                    break;
            }
            return earSide;
        }
    }
}
