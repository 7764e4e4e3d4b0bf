/*
 * Keeps the set of brand display ids shared for telecare, and that set always includes the
 * configured brand. Apply takes the caller's set, or an empty one when given null, adds the
 * configured brand and publishes it. Until Apply runs, TelecareSharedBrandDisplayIds is null.
 */
using System.Collections.Generic;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager;
using Foundation.Core.LegacyTypes;

namespace DRALADEX.Core.Services.Branding
{
    public class TelecareBrandService : ITelecareBrandService
    {
        private readonly IConfigurationManager _configurationManager;
        
        public IEnumerable<BrandDisplayId> TelecareSharedBrandDisplayIds { get; private set; }

        public TelecareBrandService(IConfigurationManager configurationManager)
        {
            _configurationManager = configurationManager;
        }

        public void Apply(ISet<BrandDisplayId> brandDisplayIds)
        {
            if (brandDisplayIds is null)
                brandDisplayIds = new HashSet<BrandDisplayId>();
            
            // The set is changed in place, so the caller's own set also gains the configured
            // brand; if the brand is already present, the set ignores the add.
            AddDefaultBrandDisplayId(brandDisplayIds);

            TelecareSharedBrandDisplayIds = brandDisplayIds;
        }
        
        private void AddDefaultBrandDisplayId(ISet<BrandDisplayId> brandDisplayIds)
        {
            brandDisplayIds.Add(_configurationManager.BrandDisplayId);
        }
    }
}
