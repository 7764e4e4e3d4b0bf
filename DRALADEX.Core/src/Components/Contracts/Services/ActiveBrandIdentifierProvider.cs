/*
 * Chooses the active brand identifier from the configured brand display id. The injected
 * configuration manager is kept and read again on every call, and nothing is cached here.
 */
using Component.ADB2CAuthorization;
using Component.ADB2CAuthorization.Model;
using DRALADEX.Core.EnumTypes;
using Foundation.Core.LegacyTypes;
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Components.Contracts.Services
{
    public class ActiveBrandIdentifierProvider : IActiveBrandIdentifierProvider
    {
        private readonly IConfigurationManager _configurationManager;

        public ActiveBrandIdentifierProvider(IConfigurationManager configurationManager)
        {
            this._configurationManager = configurationManager;
        }

        /// <summary>
        /// Only ACC or AHS can come out of this method; no other identifier is returned.
        /// </summary>
        public BrandIdentifier GetActiveBrand()
        {
            // Only NorriVio maps to ACC; every other brand, Unknown and Invalid included, maps to
            // AHS.
            if (_configurationManager.BrandDisplayId == BrandDisplayId.NorriVio)
            {
                return BrandIdentifier.ACC;
            }
            return BrandIdentifier.AHS;
        }
    }
}
