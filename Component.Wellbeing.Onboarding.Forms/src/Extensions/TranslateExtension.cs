/*
 * XAML markup extension that replaces a text key with its localized string, looked up through an
 * ILocalizationService.
 */
using Component.Contracts;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.Onboarding.Forms.Extensions
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        private readonly ILocalizationService _localizationService;

        public string Text { get; set; }

        public TranslateExtension()
        {
            // Resolved once per instance at construction, so Startup.ServiceProvider must be ready
            // before XAML using this extension is loaded.
            _localizationService = Startup.ServiceProvider.GetService<ILocalizationService>();
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null key yields null without calling the service.
            return Text == null ? null : _localizationService.GetLocalizedString(Text);
        }
    }
}
