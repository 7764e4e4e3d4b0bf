using System;
using Foundation.Core.Contracts;
using Foundation.Core.Models;

namespace Foundation.Core.Internals.Parser
{
    /// <summary>
    /// The brand identifier is the brand code of <see cref="Brand"/> (the values up to
    /// lifetone); a manufacturer string is matched against the brand names, ignoring case.
    /// Anything else is UnknownBrand.
    /// </summary>
    public class BrandParser : IInternalBrandParser
    {
        private const int HighestBrandCode = (int) Brand.lifetone;

        public byte GetBrandIdentifier(Brand brand)
        {
            return (byte) brand;
        }

        public Brand FromUniqueBrandIdentifier(int uniqueBrandIdentifier)
        {
            if (uniqueBrandIdentifier < 0 || uniqueBrandIdentifier > HighestBrandCode || !Enum.IsDefined(typeof(Brand), uniqueBrandIdentifier))
            {
                return Brand.UnknownBrand;
            }

            return (Brand) uniqueBrandIdentifier;
        }

        public Brand FromManufacturerString(string manufacturer)
        {
            if (string.IsNullOrWhiteSpace(manufacturer))
            {
                return Brand.UnknownBrand;
            }

            var name = manufacturer.Trim().Replace(" ", string.Empty);
            return Enum.TryParse(name, true, out Brand brand) ? brand : Brand.UnknownBrand;
        }
    }
}
