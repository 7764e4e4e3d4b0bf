/*
 * Holds a builder's outputs: the encoded text and the decoded device list.
 */
using System.Collections.Generic;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBase
{
    public class QrCodeConfiguration
    {
        public string QrCodeData { get; set; }
        public IList<AppSmartRelayConfigDto> ConfigurationData { get; set; }
    }
}
