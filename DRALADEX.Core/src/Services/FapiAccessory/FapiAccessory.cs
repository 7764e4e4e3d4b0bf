/*
 * Wraps an image file decoded by SkiaSharp as an IFapiAccessory. It exposes the image's size, a
 * format tag, single pixels and the raw pixel address. Instances are made only through
 * CreateFromFile, which decodes the file once and keeps the bitmap for every later read.
 */
using System;
using BluetoothLE.Fapi.Core.Accessory;
using SkiaSharp;

namespace DRALADEX.Core.Services.FapiAccessory
{
    public class FapiAccessory : IFapiAccessory
    {
        SKBitmap _bitmap;
        
        public static FapiAccessory CreateFromFile(string fullFilePath)
        {
           return new FapiAccessory(SKBitmap.Decode(fullFilePath));
        }

        FapiAccessory(SKBitmap bitmap)
        {
            _bitmap = bitmap;
        }

        public IFapiAccessoryData GetDataAt(int x, int y)
        {
            return new FapiAccessoryData(_bitmap.GetPixel(x, y));
        }

        public FapiAccessoryFormat Format
        {
            get
            {
                // Only an Rgba8888 bitmap reports a known format; every other color type yields
                // Unknown.
                if(_bitmap.ColorType != SKColorType.Rgba8888)
                {
                    return FapiAccessoryFormat.Unknown;
                }

                return FapiAccessoryFormat.Bgra8888;
            }
        }

        public int Width
        {
            get { return _bitmap.Width; }
        }

        public int Height
        {
            get { return _bitmap.Height; }
        }

        public IntPtr LockData()
        {
            // Returns the address of the bitmap's own pixel memory; UnlockData performs no
            // matching step.
            return _bitmap.GetPixels();
        }

        public void UnlockData()
        {
        }
    }
}
