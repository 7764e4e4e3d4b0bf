/*
 * One brand entry for the setup selection page: logo name, display name, brand values and display
 * id. Both strings start empty, and IsDefaultBrand starts true.
 */
using EnumBrand = Foundation.Core.BusinessLayer.Configuration.EnumBrand;
using Foundation.Core.LegacyTypes;
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Models.Branding
{
    /// <summary>
    /// Branding setup selection page data
    /// </summary>
    public class BrandingItem
    {
        public string LogoImageName { get; set; } = string.Empty;

        public bool IsDefaultBrand { get; set; } = true;

        public string BrandDisplayName { get; set; } = string.Empty;

        public EnumBrand EnumBrand { get; set; }

        /// <summary>
        /// Nullable, unlike EnumBrand, so having no value can be told apart from any brand.
        /// </summary>
        public EnumBrand? MfEnumBrand { get; set; }

        public BrandDisplayId DisplayId { get; set; }
    }
}
