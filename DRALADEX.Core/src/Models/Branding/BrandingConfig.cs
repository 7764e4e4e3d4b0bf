/*
 * One brand's colors, dimension and feature toggles, with the display ids that share telecare and
 * an iOS rating id; all are null until set.
 */
using System.Collections.Generic;
using Foundation.Core.LegacyTypes;

namespace DRALADEX.Core.Models.Branding
{
    /// <summary>
    /// Branding attributes configuration
    /// </summary>
    public class BrandingConfig
    {
        public BrandingColor Color { get; set; }

        public BrandingDimension Dimension { get; set; }

        public ToggleFeature ToggleFeature { get; set; }

        /// <summary>
        /// As an ISet, adding an id that is already present leaves the set unchanged.
        /// </summary>
        public ISet<BrandDisplayId> TelecareSharedBrandDisplayIds { get; set; }

        public string RateTheAppIosId { get; set; }
    }
}
