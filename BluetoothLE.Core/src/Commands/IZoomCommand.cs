using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Value1 must stay within 0 to 2. Since it fills the low nibble of the last byte, any value
    /// above 15 would corrupt Value2's bits.
    /// </summary>
    [System.ObsoleteAttribute("Not used any more", false)]
    public class IZoomCommand : BleCommand
    {
        /// <summary>
        /// command to switch izoom.
        /// Value1 byte: izoom level to be set.
        /// 
        /// 	   Value 1 = 0x00: I ZOOM OFF
        /// 	   Value 1 = 0x01: I ZOOM 37% of audiblerange.
        /// 	   Value 1 = 0x02: I ZOOM 75% of audible range.
        /// </summary>
        public IZoomCommand(byte value)
            : base(value)
        {
            CommandId = 5;
            Classifier = EnumCommandClassifier.PiccsIzoomCommand;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.OperationWriteCharacteristic;
        }
    }
}
