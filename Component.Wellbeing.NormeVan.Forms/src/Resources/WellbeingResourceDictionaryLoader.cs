/*
 * Fills an app resource dictionary with the wellbeing styles and brand colors. Init first merges a
 * size-specific dictionary chosen from device information, then adds one color resource for each
 * brand color property. Keys are added rather than replaced, so calling Init twice on one
 * dictionary throws on the duplicate color keys.
 */
using System;
using System.Reflection;
using Component.Contracts;
using Drawing = System.Drawing;
using Forms = Xamarin.Forms;

namespace Component.Wellbeing.NormeVan.Forms.Resources
{
    public static class WellbeingResourceDictionaryLoader
    {
        public static void Init(Xamarin.Forms.ResourceDictionary resourceDictionary, IDeviceInformationService deviceInformationService, IBrandingService brandingService)
        {
            MergeResourceDictionaries(resourceDictionary, deviceInformationService);
            SetBrandSpecificColors(brandingService, resourceDictionary);
        }

        private static void MergeResourceDictionaries(Xamarin.Forms.ResourceDictionary resourceDictionary, IDeviceInformationService deviceInformationService)
        {
            // Small devices get the small dictionary; every other device gets the medium one.
            if (deviceInformationService.IsSmallDevice())
            {
                resourceDictionary.MergedDictionaries.Add(new NormeVanResourceDictionarySmallDevice());
            }
            else
            {
                resourceDictionary.MergedDictionaries.Add(new NormeVanResourceDictionaryMediumDevice());
            }
        }

        private static void SetBrandSpecificColors(IBrandingService brandingService, Xamarin.Forms.ResourceDictionary resourceDictionary)
        {
            var brandColors = brandingService.GetBrandColors();

            if (brandColors == null) throw new ArgumentNullException(nameof(brandColors));

            // Reflection finds every public property of the brand-color object's runtime type
            // whose type is exactly System.Drawing.Color; all other properties are skipped.
            foreach (var propertyInfo in brandColors.GetType().GetProperties())
            {
                if (propertyInfo.PropertyType != typeof(Drawing.Color))
                {
                    continue;
                }

                var value = (Drawing.Color)propertyInfo.GetValue(brandColors);
                // The key is the property name with "Wellbeing." in front, so a property named
                // Primary becomes Wellbeing.Primary. The cast converts the value to a
                // Xamarin.Forms color, and adding a key that is already present throws.
                resourceDictionary.Add($"Wellbeing.{propertyInfo.Name}", (Xamarin.Forms.Color)value);
            }
        }
    }
}
