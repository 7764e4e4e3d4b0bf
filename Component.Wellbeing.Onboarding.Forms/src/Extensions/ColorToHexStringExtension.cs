/*
 * XAML markup extension that turns a Forms Color into its hex string.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;

namespace Component.Wellbeing.Onboarding.Forms.Extensions
{
    [ContentProperty("Color")]
    public partial class ColorToHexStringExtension : IMarkupExtension
    {
        public Color Color { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // The service provider is not consulted; the result depends only on Color.
            return Color.ToHex();
        }
    }
}
