/*
 * Slider that adds four one-way bindable appearance settings: handle color, handle image source,
 * and colors for the bar on the maximum and minimum sides of the thumb. Nothing in this class
 * reads these values or draws with them; it only stores them on the bindable object. It inherits
 * the AutomationId forwarding from AutomationSlider.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DRALADEX.Core.Views.Controls
{
    public class ColoredSlider : AutomationSlider
    {
        /// <summary>
        /// The default is default(Color), which is null because Color is a class, so an unset
        /// handle color reads back as null.
        /// </summary>
        public static readonly BindableProperty HandleColorProperty = BindableProperty.Create(
            "HandleColor", typeof(Color), typeof(ColoredSlider), default(Color), BindingMode.OneWay);

        public Color HandleColor
        {
            get { return (Color)GetValue(HandleColorProperty); }
            set { SetValue(HandleColorProperty, value); }
        }

        /// <summary>
        /// Held as a plain string rather than an ImageSource, and it defaults to null.
        /// </summary>
        public static readonly BindableProperty HandleImageSourceProperty = BindableProperty.Create(
            "HandleImageSource", typeof(string), typeof(ColoredSlider), default(string), BindingMode.OneWay);

        public string HandleImageSource
        {
            get { return (string)GetValue(HandleImageSourceProperty); }
            set { SetValue(HandleImageSourceProperty, value); }
        }

        public static readonly BindableProperty MaximumBarColorProperty = BindableProperty.Create(
            "MaximumBarColor", typeof(Color), typeof(ColoredSlider), default(Color), BindingMode.OneWay);

        public Color MaximumBarColor
        {
            get { return (Color)GetValue(MaximumBarColorProperty); }
            set { SetValue(MaximumBarColorProperty, value); }
        }

        /// <summary>
        /// Set independently of MaximumBarColor, and like the other colors it reads as null until
        /// assigned.
        /// </summary>
        public static readonly BindableProperty MinimumBarColorProperty = BindableProperty.Create(
            "MinimumBarColor", typeof(Color), typeof(ColoredSlider), default(Color), BindingMode.OneWay);

        public Color MinimumBarColor
        {
            get { return (Color)GetValue(MinimumBarColorProperty); }
            set { SetValue(MinimumBarColorProperty, value); }
        }
    }
}
