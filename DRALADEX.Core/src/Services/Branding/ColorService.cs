/*
 * Puts each hex color string of a BrandingColor into the app resources under its property's name,
 * then refreshes the status bar color.
 */
using DRALADEX.Core.Models.Branding;
using DRALADEX.Core.Views.CustomControls;
using Xamarin.Forms;

namespace DRALADEX.Core.Services.Branding
{
    public class ColorService : IColorService
    {
        private readonly IResourceService _resourceService;
        private readonly IStatusBarColorManager _statusBarColorManager;

        public ColorService(IResourceService resourceService, IStatusBarColorManager statusBarColorManager)
        {
            _resourceService = resourceService;
            _statusBarColorManager = statusBarColorManager;
        }

        /// <summary>
        /// Uses reflection over every public property. For example, a value "#1A2B3C" is stored as
        /// that Color under the property's own name; null or non-'#' values are skipped and leave
        /// any existing resource as it was.
        /// </summary>
        public void Apply(BrandingColor color)
        {
            foreach(var property in typeof(BrandingColor).GetProperties())
            {
                var propertyValue = property.GetValue(color);
                if (IsColorStringInHex(propertyValue))
                {
                    _resourceService.Apply(property.Name, Color.FromHex(propertyValue.ToString()));
                }
            }
            // Runs once after the loop, even when no property was applied.
            _statusBarColorManager.UpdateStatusBarColor();
        }

        private bool IsColorStringInHex(object hexColor)
        {
            if (hexColor == null)
            {
                return false;
            }

            return hexColor.ToString().StartsWith("#");
        }
    }
}
