/*
 * Builds a random acoustic pairing address whose upper part encodes the configured app brand.
 */
using System;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace Acoustic.Core.BusinessLayer.AcousticInterface
{
    public class AcousticPairingManager : IAcousticPairingManager
    {


        private readonly IFoundationConfigurationManager _configurationManager;
        public AcousticPairingManager(IFoundationConfigurationManager configManager)
        {
            _configurationManager = configManager;
        }

        public void Pair()
        {

        }

        public byte GetPairingAddress()
        {
            var rnd = new Random();
            // The upper bound of Next is exclusive, so addr is 0 to 14 and fits in the low four
            // bits.
            int addr = rnd.Next(0, 15);
            return GetBrandedPairingAddress((byte)addr);
        }

        private byte GetBrandedPairingAddress(byte addr)
        {
            EnumBrand brand = _configurationManager.AppBrand;
            // The brand value is scaled by 16 into the high nibble. For example, brand value 2 and
            // addr 5 give 2*16+5 = 37.
            return (byte) (addr + ((byte) brand*16));           
        }
    }
}
