/*
 * Contract for applying branding and querying brands: the active brand, all supported brands, and
 * the current app record's default brand, its non-default brands and their display names. The
 * alias fixes EnumBrand to the BusinessLayer configuration type.
 */
using EnumBrand = Foundation.Core.BusinessLayer.Configuration.EnumBrand;
using Foundation.Core.LegacyTypes;
using DRALADEX.Core.Models.Branding;
using DRALADEX.Core.EnumTypes;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.Branding
{
    public interface IBrandingService
    {
        void ApplyBranding();

        EnumBrand GetActiveBrand();

        IList<BrandingItem> GetSupportedBrands();

        IList<BrandingItem> GetNonDefaultBrandsForCurrentAppRecord();

        BrandingItem GetDefaultBrandForCurrentAppRecord();

        IList<BrandingItem> SetBrandDisplayNameForCurrentAppRecord(List<BrandingItem> brandingList);

        bool IsMultipleBrandsSupported();
    }
}
