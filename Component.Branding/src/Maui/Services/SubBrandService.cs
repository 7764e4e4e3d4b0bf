using System.Collections.Generic;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Models;

namespace Component.Branding.Maui.Services
{
    /// <summary>
    /// The brands of the brand record: its own brand is the default one.
    /// </summary>
    public class SubBrandService : ISubBrandService
    {
        private readonly BrandRecord _record;

        public SubBrandService(IBrandRecordProvider brandRecordProvider)
        {
            _record = brandRecordProvider.GetBrandRecord().GetAwaiter().GetResult();
        }

        public BrandInfo DefaultBrand => _record.BrandInfo;

        public IReadOnlyList<BrandInfo> SupportedBrands => _record.SubBrands;
    }
}
