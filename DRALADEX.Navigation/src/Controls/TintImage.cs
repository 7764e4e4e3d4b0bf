using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DRALADEX.Navigation.Controls
{
    /// <summary>
    /// Image drawn in one colour for the MAUI pages; Transparent leaves the image as it is.
    /// </summary>
    public class TintImage : Image
    {
        public static readonly BindableProperty TintColorProperty =
            BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(TintImage), Colors.Transparent);

        public Color TintColor
        {
            get => (Color)GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }
    }
}
