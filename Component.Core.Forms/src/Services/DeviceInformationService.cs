/*
 * Reports the main display's density, width and height, read fresh on every call through an
 * injectable function. The parameterless constructor supplies Xamarin.Essentials' main display
 * info, while tests can pass their own values. IsSmallDevice treats a display as small when its
 * width and height both stay within fixed limits.
 */
using System;

using Component.Contracts;

using Xamarin.Essentials;

namespace Component.Core.Forms.Services
{
    public class DeviceInformationService : IDeviceInformationService
    {
        private const int SmallWidthResolution = 768;
        private const int SmallHeightResolution = 1280;
        private readonly Func<DisplayInfo> _getDisplayInfoFunc;

        public DeviceInformationService()
            : this(()=>DeviceDisplay.MainDisplayInfo)
        {
        }

        public DeviceInformationService(Func<DisplayInfo> getDisplayInfoFunc)
        {
            _getDisplayInfoFunc = getDisplayInfoFunc;
        }

        public double GetDeviceMainDisplayDensity()
            => _getDisplayInfoFunc.Invoke()
                                  .Density;

        public double GetDeviceHeight()
            => _getDisplayInfoFunc.Invoke()
                                  .Height;

        public double GetDeviceWidth()
            => _getDisplayInfoFunc.Invoke()
                                  .Width;

        public bool IsSmallDevice()
        {
            var height = GetDeviceHeight();
            // Both limits must hold: 720 by 1280 counts as small, while 800 by 1280 does not.
            return GetDeviceWidth() <= SmallWidthResolution && height <= SmallHeightResolution;
        }
    }
}
