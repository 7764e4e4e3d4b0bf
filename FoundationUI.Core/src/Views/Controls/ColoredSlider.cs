using Xamarin.Forms;

namespace FoundationUI.Core.Views.Controls
{
    /// <summary>
    /// Slider with the colours of its handle and of the bar left (minimum) and right (maximum) of the
    /// handle, and a handle image given by its drawable name. The platform renderer applies them.
    /// </summary>
    public class ColoredSlider : Slider
    {
        public static readonly BindableProperty HandleColorProperty =
            BindableProperty.Create(nameof(HandleColor), typeof(Color), typeof(ColoredSlider), default(Color));

        public static readonly BindableProperty HandleImageSourceProperty =
            BindableProperty.Create(nameof(HandleImageSource), typeof(string), typeof(ColoredSlider), default(string));

        public static readonly BindableProperty MinimumBarColorProperty =
            BindableProperty.Create(nameof(MinimumBarColor), typeof(Color), typeof(ColoredSlider), default(Color));

        public static readonly BindableProperty MaximumBarColorProperty =
            BindableProperty.Create(nameof(MaximumBarColor), typeof(Color), typeof(ColoredSlider), default(Color));

        public Color HandleColor
        {
            get => (Color)GetValue(HandleColorProperty);
            set => SetValue(HandleColorProperty, value);
        }

        public string HandleImageSource
        {
            get => (string)GetValue(HandleImageSourceProperty);
            set => SetValue(HandleImageSourceProperty, value);
        }

        public Color MinimumBarColor
        {
            get => (Color)GetValue(MinimumBarColorProperty);
            set => SetValue(MinimumBarColorProperty, value);
        }

        public Color MaximumBarColor
        {
            get => (Color)GetValue(MaximumBarColorProperty);
            set => SetValue(MaximumBarColorProperty, value);
        }
    }
}
