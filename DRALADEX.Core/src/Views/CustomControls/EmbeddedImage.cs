/*
 * Wraps a TintImage in a content view and forwards two bindable properties to it. The constructor
 * binds the inner image's Source and tint color to this view's ImageSource and TintColor. Setting
 * either on the outer view therefore updates the image.
 */
using DRALADEX.Core.Views.Widgets;
using Xamarin.Forms;

namespace DRALADEX.Core.Views.CustomControls
{
    /// <summary>
    /// An image of the app's resources (ImageSource, a file name) drawn in TintColor.
    /// </summary>
    public class EmbeddedImage : ContentView
    {
        public static readonly BindableProperty ImageSourceProperty =
            BindableProperty.Create(nameof(ImageSource), typeof(string), typeof(EmbeddedImage));

        public static readonly BindableProperty TintColorProperty =
            BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(EmbeddedImage), Color.Transparent);

        public EmbeddedImage()
        {
            // AspectFit scales the image to fit inside the view without cropping.
            var image = new TintImage { Aspect = Aspect.AspectFit };
            // With source set to this view, the binding resolves against the outer view's
            // properties rather than the inner image's inherited BindingContext; the string file
            // name is converted by Source's type conversion.
            image.SetBinding(Image.SourceProperty, new Binding(nameof(ImageSource), source: this));
            image.SetBinding(FoundationUI.Core.Views.Controls.TintImage.TintColorProperty, new Binding(nameof(TintColor), source: this));
            Content = image;
        }

        public string ImageSource
        {
            get => (string)GetValue(ImageSourceProperty);
            set => SetValue(ImageSourceProperty, value);
        }

        public Color TintColor
        {
            get => (Color)GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }
    }
}
