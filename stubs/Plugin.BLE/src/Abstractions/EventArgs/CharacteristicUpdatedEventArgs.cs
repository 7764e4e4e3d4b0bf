// Stand-in for Plugin.BLE: Plugin.BLE.Abstractions.EventArgs.CharacteristicUpdatedEventArgs (a
// notification of a characteristic's new value).
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE.Abstractions.EventArgs
{
    public class CharacteristicUpdatedEventArgs : System.EventArgs
    {
        public ICharacteristic Characteristic { get; set; }

        public CharacteristicUpdatedEventArgs(ICharacteristic characteristic)
        {
            Characteristic = characteristic;
        }
    }
}
