using System;
using Component.Contracts;
using DRALADEX.Core.Resources;
using Foundation.Core.BusinessLayer.Locator;

namespace DRALADEX.Core.Services.Localization
{
    /// <summary>
    /// XAML markup extension {localization:Translate Key}: the app text of the key in the current
    /// app culture, brand terms put in (ILocalizationService). Serves the Xamarin.Forms and the
    /// MAUI pages alike. A key without a text gives the key.
    /// </summary>
    [Xamarin.Forms.ContentProperty(nameof(Text))]
    [Microsoft.Maui.Controls.ContentProperty(nameof(Text))]
    public class TranslateExtension : Xamarin.Forms.Xaml.IMarkupExtension, Microsoft.Maui.Controls.Xaml.IMarkupExtension
    {
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (string.IsNullOrEmpty(Text))
            {
                return string.Empty;
            }

            IBasicLocator locator = BasicLocator.CurrentBasic;
            if (locator != null && locator.IsRegistered<ILocalizationService>())
            {
                return locator.Resolve<ILocalizationService>().GetLocalizedString(Text);
            }

            return AppResources.ResourceManager.GetString(Text, AppResources.Culture) ?? Text;
        }
    }
}
