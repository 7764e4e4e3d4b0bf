/*
 * Holds a chosen brand: SetBrand sets it, IsBrandSelected tells whether one is set, and
 * SelectedBrand returns it.
 */
using Foundation.Core.LegacyTypes;
using DRALADEX.Core.EnumTypes;
using EnumBrand = Foundation.Core.BusinessLayer.Configuration.EnumBrand;

namespace DRALADEX.Core.Services.UDSF
{
    public interface IBrandSelectionService
    {
        bool IsBrandSelected { get; }

        EnumBrand SelectedBrand { get; }

        void SetBrand(EnumBrand brand);
    }
}
