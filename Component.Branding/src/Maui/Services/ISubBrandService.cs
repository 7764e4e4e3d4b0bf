/*
 * Exposes the default brand and the list of brands a user may choose between.
 */
using System.Collections.Generic;
using Component.Branding.Abstractions.Models;

namespace Component.Branding.Maui.Services
{
    public interface ISubBrandService
    {
        BrandInfo DefaultBrand { get; }

        IReadOnlyList<BrandInfo> SupportedBrands { get; }
    }
}
