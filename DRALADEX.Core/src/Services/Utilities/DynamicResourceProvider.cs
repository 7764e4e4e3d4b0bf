/*
 * XAML markup extension that looks up ResourceKey in the current application's resources when the
 * markup is evaluated; later changes to that resource are not picked up.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Services.Utilities
{
    public class DynamicResourceProvider : IMarkupExtension
    {
        public string ResourceKey { get; set; }
        
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return Application.Current.Resources[ResourceKey];
        }
    }
}
