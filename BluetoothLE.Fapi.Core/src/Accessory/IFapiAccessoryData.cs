/*
 * Read-only color given as four byte channels, each ranging 0 to 255.
 */
namespace BluetoothLE.Fapi.Core.Accessory
{
    public interface IFapiAccessoryData
    {
        byte Red { get; }
        byte Green { get; }
        byte Blue { get; }
        byte Alpha { get; }
    }
}
