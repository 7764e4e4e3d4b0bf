using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Branding.Maui.Extensions
{
    /// <summary>
    /// The brand's image of the given name, for an Image Source in XAML: each brand's app ships its
    /// own image under the shared name. XAML finds it as BrandImageNameMarkup too.
    /// </summary>
    [AcceptEmptyServiceProvider]
    public class BrandImageNameMarkupExtension : IMarkupExtension<ImageSource>
    {
        public string ImageName { get; set; }

        public ImageSource ProvideValue(IServiceProvider serviceProvider) => ImageSource.FromFile(ImageName);

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
