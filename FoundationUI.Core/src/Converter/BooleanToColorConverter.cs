/*
 * Maps a bound boolean to one of two colors. The colors live in bindable properties, so bindings
 * or styles can set them as well as plain assignment. Convert returns ColorIfTrue only for a boxed
 * true, and ColorIfFalse for false, null or any non-bool value. ConvertBack is not supported and
 * throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace FoundationUI.Core.Converter
{
	/// <summary>
	/// Deriving from BindableObject is what lets the two colors be BindableProperty values; the
	/// image and margin converters use plain auto-properties instead.
	/// </summary>
	public class BooleanToColorConverter : BindableObject, IValueConverter
	{
        /// <summary>
        /// <see cref="ColorIfFalse"/>
        /// </summary>
        public static readonly BindableProperty ColorIfFalseProperty =
            BindableProperty.Create("ColorIfFalse",
                                    typeof(Color),
                                    typeof(BooleanToColorConverter),
                                    default(Color),
									BindingMode.OneWay);

        /// <summary>
        /// Gets or sets the color if false.
        /// </summary>
        /// <value>The color if false.</value>
        public Color ColorIfFalse
        {
            get
            {
                // Reads go through the bindable property store, so a value supplied by a binding
                // or style is returned here just like one assigned in code.
                return (Color)GetValue(ColorIfFalseProperty);
            }
            set
            {
                SetValue(ColorIfFalseProperty, value);
            }
        }

        /// <summary>
        /// <see cref="ColorIfTrue"/>
        /// </summary>
        public static readonly BindableProperty ColorIfTrueProperty =
            BindableProperty.Create("ColorIfTrue",
                                    typeof(Color),
                                    typeof(BooleanToColorConverter),
                                    default(Color),
                                    BindingMode.OneWay);

        /// <summary>
        /// Gets or sets the color if true.
        /// </summary>
        /// <value>The color if true.</value>
        public Color ColorIfTrue
        {
            get
            {
                return (Color)GetValue(ColorIfTrueProperty);
            }
            set
            {
                SetValue(ColorIfTrueProperty, value);
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
            // Null or a non-bool value falls back to ColorIfFalse instead of throwing, for example
            // while the binding source is still unset.
            if (!(value is bool))
            {
                return ColorIfFalse;
            }

            bool isTrue = (bool)value;
            return isTrue ? ColorIfTrue : ColorIfFalse;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Only one-way bindings can use this converter, because a two-way binding would call
			// this and get the exception.
			throw new NotImplementedException ();
		}
	}
}
