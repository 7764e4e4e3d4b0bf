/*
 * Carries the round progress bar's settings as bindable properties only; the class has no drawing,
 * clamping or event logic of its own. Each CLR property is a thin GetValue/SetValue wrapper, so
 * XAML bindings and direct sets share one store. No property has validation or coercion, so
 * out-of-range or inverted values are stored exactly as given.
 */
using Xamarin.Forms;

namespace DRALADEX.Core.Views.CustomControls
{
    /// <summary>
    /// A round progress bar from Minimun to Maximun showing Value, with Text in its centre; the
    /// platform renderer (CircularProgressBarRenderer) draws it and animates each change over
    /// AnimationDuration milliseconds.
    /// </summary>
    public class CircularProgressBar : View
    {
        /// <summary>
        /// Defaults to 0, and negative numbers are kept as set because nothing checks them.
        /// </summary>
        public static readonly BindableProperty AnimationDurationProperty =
            BindableProperty.Create(nameof(AnimationDuration), typeof(int), typeof(CircularProgressBar), 0);

        /// <summary>
        /// BackColor, ForeColor and TextColor all start as Color.Default until a style or binding
        /// sets them.
        /// </summary>
        public static readonly BindableProperty BackColorProperty =
            BindableProperty.Create(nameof(BackColor), typeof(Color), typeof(CircularProgressBar), Color.Default);

        /// <summary>
        /// BarHeight starts at 0 and, like TextSize, is a double, unlike the int range properties.
        /// </summary>
        public static readonly BindableProperty BarHeightProperty =
            BindableProperty.Create(nameof(BarHeight), typeof(double), typeof(CircularProgressBar), 0d);

        public static readonly BindableProperty ForeColorProperty =
            BindableProperty.Create(nameof(ForeColor), typeof(Color), typeof(CircularProgressBar), Color.Default);

        /// <summary>
        /// With the defaults the range is 0 to 100. Nothing here enforces that Minimun stays below
        /// Maximun; both keep whatever is set.
        /// </summary>
        public static readonly BindableProperty MaximunProperty =
            BindableProperty.Create(nameof(Maximun), typeof(int), typeof(CircularProgressBar), 100);

        public static readonly BindableProperty MinimunProperty =
            BindableProperty.Create(nameof(Minimun), typeof(int), typeof(CircularProgressBar), 0);

        /// <summary>
        /// Null by default, so the centre has no text until one is bound.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(CircularProgressBar), null);

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(CircularProgressBar), Color.Default);

        public static readonly BindableProperty TextMarginProperty =
            BindableProperty.Create(nameof(TextMargin), typeof(int), typeof(CircularProgressBar), 0);

        public static readonly BindableProperty TextSizeProperty =
            BindableProperty.Create(nameof(TextSize), typeof(double), typeof(CircularProgressBar), 0d);

        /// <summary>
        /// Value is not clamped into the range: with the default Maximun of 100, setting 150 stores
        /// 150.
        /// </summary>
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(int), typeof(CircularProgressBar), 0);

        /// <summary>
        /// SetValue raises a property change only when the new value differs from the stored one,
        /// so repeating the same AnimationDuration notifies nothing.
        /// </summary>
        public int AnimationDuration
        {
            get => (int)GetValue(AnimationDurationProperty);
            set => SetValue(AnimationDurationProperty, value);
        }

        public Color BackColor
        {
            get => (Color)GetValue(BackColorProperty);
            set => SetValue(BackColorProperty, value);
        }

        public double BarHeight
        {
            get => (double)GetValue(BarHeightProperty);
            set => SetValue(BarHeightProperty, value);
        }

        public Color ForeColor
        {
            get => (Color)GetValue(ForeColorProperty);
            set => SetValue(ForeColorProperty, value);
        }

        public int Maximun
        {
            get => (int)GetValue(MaximunProperty);
            set => SetValue(MaximunProperty, value);
        }

        public int Minimun
        {
            get => (int)GetValue(MinimunProperty);
            set => SetValue(MinimunProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public int TextMargin
        {
            get => (int)GetValue(TextMarginProperty);
            set => SetValue(TextMarginProperty, value);
        }

        public double TextSize
        {
            get => (double)GetValue(TextSizeProperty);
            set => SetValue(TextSizeProperty, value);
        }

        public int Value
        {
            get => (int)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }
    }
}
