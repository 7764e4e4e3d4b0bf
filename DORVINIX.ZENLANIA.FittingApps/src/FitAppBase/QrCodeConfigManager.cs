/*
 * Picks a layout builder from a platform code and hands encoding or decoding to it. When encoding,
 * the code comes from the Platform of the first DTO; when decoding, it comes from the third field
 * of the split string, which is the Platform position in both layouts. Codes 0 to 2 create a new
 * builder on each call, and the result is read back from that builder's QrCodeConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBase
{
    public sealed class QrCodeConfigManager : IQrCodeConfigManager
    {
        /// <summary>
        /// Holds the builder from the most recent MapBuilder call; a code other than 0, 1 or 2
        /// leaves the previous value in place.
        /// </summary>
        private IQrCodeConfigurationBuilder _qrcodeConfigurationBuilder;

        public string TransformConfigDataToQrString(IList<AppSmartRelayConfigDto> configDtoList)
        {
            if (configDtoList == null || !configDtoList.Any())
            {
                return string.Empty;
            }
            // Only the first DTO's Platform decides the layout for the whole list.
            MapBuilder(configDtoList.FirstOrDefault().Platform);

            if (_qrcodeConfigurationBuilder == null)
            {
                return null;
            }
            _qrcodeConfigurationBuilder.BuildQrStringFromConfigData(configDtoList);
            return _qrcodeConfigurationBuilder.QrCodeConfiguration.QrCodeData;
        }

        public IList<AppSmartRelayConfigDto> TransformStringToAppConfig(string qrCompatibleString)
        {
            // The trailing ';' yields a final empty element, which the builders count as part of
            // the expected total.
            var configList = qrCompatibleString.Split(';').ToList();
            MapBuilder(Convert.ToInt32(configList[2]));
            _qrcodeConfigurationBuilder.BuildConfigDataFromQrString(configList);
            return _qrcodeConfigurationBuilder.QrCodeConfiguration.ConfigurationData;
        }

        private void MapBuilder(int platformCode)
        {
            switch (platformCode)
            {
                case 0:
                case 1:
                    _qrcodeConfigurationBuilder = new D9QrCodeConfigurationBuilder();
                    break;
                case 2:
                    _qrcodeConfigurationBuilder = new D10QrCodeConfigurationBuilder();
                    break;
            }
        }
    }
}
