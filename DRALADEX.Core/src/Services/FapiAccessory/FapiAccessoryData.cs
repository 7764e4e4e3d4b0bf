/*
 * Adapts one SkiaSharp color to IFapiAccessoryData, reporting its red, green, blue and alpha
 * channels as bytes.
 */
using BluetoothLE.Fapi.Core.Accessory;
using SkiaSharp;

namespace DRALADEX.Core.Services.FapiAccessory
{
    public class FapiAccessoryData : IFapiAccessoryData
    {
        /// <summary>
        /// SKColor is a struct, so the channels read later are those of the pixel at the moment
        /// this object was created.
        /// </summary>
        SKColor _skColor;

        public FapiAccessoryData(SKColor skColor)
        {
            _skColor = skColor;
        }

        public byte Red
        {
            get
            {
                return _skColor.Red;
            }
        }

        public byte Green
        {
            get
            {
                return _skColor.Green;
            }
        }

        public byte Blue
        {
            get
            {
                return _skColor.Blue;
            }
        }

        public byte Alpha
        {
            get
            {
                return _skColor.Alpha;
            }
        }
    }
}
