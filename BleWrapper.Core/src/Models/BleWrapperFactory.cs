/*
 * Builds one shared BLE wrapper when the class is first used, picking the runtime platform from
 * app data and resolving a native adapter service from the service locator. The same options
 * object is kept so SetRandomId can change it and push it back into that wrapper.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.ServiceLocator;
using System;

namespace BleWrapper.Core.Models
{
    public static class BleWrapperFactory
    {
        public static readonly BleWrapper Instance = CreateInstance();

        /// <summary>
        /// No initializer here on purpose: Instance's initializer runs first and assigns this
        /// field, so an initializer would replace those options afterwards.
        /// </summary>
        private static Options _options;

        private static BleWrapper CreateInstance()
        {
            _options = new Options();

            // Stays Unknown for any platform other than Android or iOS.
            var platform = RuntimePlatform.Unknown;
            var isAndroid = Equals(AppData.ApplicationPlatform, EnumPlatform.Android);
            var isIOS = Equals(AppData.ApplicationPlatform, EnumPlatform.Ios);
            if (isAndroid)
            {
                platform = RuntimePlatform.Android;
            }
            else if (isIOS)
            {
                platform = RuntimePlatform.iOS;
            }

            var nativeAdapterService = Locator.Current.Resolve<Services.INativeAdapterService>();
            // Failing to resolve the service makes type initialization throw, so every later use
            // of this class fails.
            if (nativeAdapterService == null) throw new Exception("nativeAdapterService == null");
            return new BleWrapper(Plugin.BLE.CrossBluetoothLE.Current, platform, nativeAdapterService, _options);
        }

        public static void SetRandomId(byte[] randomId)
        {
            _options.SetRandomId(randomId);
            // The wrapper receives the same mutated options object.
            Instance.UpdateOptions(_options);
        }
    }
}
