/*
 * XAML markup extension that turns its Text key into a localized string, using the localization
 * service taken from the app's static service provider.
 */
using Component.Contracts;
using System;
using Forms = Xamarin.Forms;

namespace Component.Wellbeing.NormeVan.Forms.Extensions
{
    [Xamarin.Forms.ContentProperty(nameof(Text))]
    public class TranslateExtension : Xamarin.Forms.Xaml.IMarkupExtension
    {
        private readonly ILocalizationService _localizationService;

        public string Text { get; set; }

        public TranslateExtension()
        {
            // The service is looked up here, when the extension is constructed, so
            // Startup.ServiceProvider must already be set up before any markup using it loads.
            _localizationService = Xamarin.Forms.Xaml.IServiceProviderExtensions.GetService<ILocalizationService>(Startup.ServiceProvider);
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // The serviceProvider argument is ignored, so code callers may pass null; a null key
            // yields null and no lookup happens.
            return Text == null ? null : _localizationService.GetLocalizedString(Text);
        }
    }
}
