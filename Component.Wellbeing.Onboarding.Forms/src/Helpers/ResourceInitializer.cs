/*
 * Prepares the current application's resource dictionary for the component. It first copies each
 * System.Drawing.Color property of the brand colors from the branding service into that dictionary
 * as a Forms Color keyed by the property name. Then it merges in the component's control
 * resources. Initialize needs Application.Current to be set and a provider that can supply
 * IBrandingService.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.Onboarding.Forms.Resources;
using Microsoft.Extensions.DependencyInjection;
using System;
using Xamarin.Forms;

namespace Component.Wellbeing.Onboarding.Forms.Helpers
{
    /// <summary>
    /// Initializes the ResourceDictionary for the application.
    /// </summary>
    internal static class ResourceInitializer
    {
        /// <summary>
        /// Initializes resources used by the component.
        /// </summary>
        /// <param name="serviceProvider">An instance of <see cref="IServiceProvider"/>.</param>
        public static void Initialize(IServiceProvider serviceProvider)
        {
            ResourceDictionary application = Application.Current.Resources;

            UpdateResourcesWithBrandColors(serviceProvider, application);

            MergeResourceDictionaries(application);
        }

        private static void MergeResourceDictionaries(ResourceDictionary resourceDictionary)
        {
            resourceDictionary.MergedDictionaries.Add(new ControlsResourceDictionary());
        }

        private static void UpdateResourcesWithBrandColors(IServiceProvider serviceProvider, ResourceDictionary resourceDictionary)
        {
            IBrandingService branding = serviceProvider.GetService<IBrandingService>();
            BrandColors brandColors = branding.GetBrandColors();

            TryAddingMissingBrandColors(resourceDictionary, brandColors);
        }

        private static void TryAddingMissingBrandColors(ResourceDictionary resourceDictionary, BrandColors brandColors)
        {
            // A null result from GetBrandColors stops initialization here, before any color is
            // added and before the control resources are merged.
            if (brandColors is null)
            {
                throw new ArgumentNullException(nameof(brandColors));
            }

            var brandColorProperties = brandColors.GetType().GetProperties();

            foreach (var brandColorProperty in brandColorProperties)
            {
                // Non-color properties are skipped and existing keys win: a property named Primary
                // is ignored if the application already defines Primary, so app resources are
                // never overwritten.
                if (brandColorProperty.PropertyType != typeof(System.Drawing.Color) || 
                    resourceDictionary.ContainsKey(brandColorProperty.Name))
                {
                    continue;
                }

                System.Drawing.Color drawingColor = (System.Drawing.Color)brandColorProperty.GetValue(brandColors);

                // The explicit cast converts the System.Drawing value into a Xamarin.Forms Color,
                // which is what the dictionary stores.
                resourceDictionary.Add(brandColorProperty.Name, (Color)drawingColor);
            }
        }
    }
}
