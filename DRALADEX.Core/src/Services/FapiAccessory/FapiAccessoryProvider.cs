/*
 * Supplies IFapiAccessory instances by decoding the image file at the given location through
 * FapiAccessory.CreateFromFile.
 */
using BluetoothLE.Fapi.Core.Accessory;

namespace DRALADEX.Core.Services.FapiAccessory
{
    public class FapiAccessoryProvider : IFapiAccessoryProvider
    {        
        public IFapiAccessory GetFapiAccessory(string location)
        {
            return FapiAccessory.CreateFromFile(location);
        }
    }
}
