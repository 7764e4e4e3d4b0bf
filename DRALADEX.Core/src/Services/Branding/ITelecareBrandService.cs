/*
 * Exposes the BrandDisplayId values shared with Telecare and applies a given set of brand display
 * ids.
 */
using DRALADEX.Core.EnumTypes;
using System.Collections.Generic;
using Foundation.Core.LegacyTypes;

namespace DRALADEX.Core.Services.Branding
{
    public interface ITelecareBrandService
    {
        IEnumerable<BrandDisplayId> TelecareSharedBrandDisplayIds { get; }

        void Apply(ISet<BrandDisplayId> brandDisplayIds);
    }
}
