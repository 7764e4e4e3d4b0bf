/*
 * Extends the Xamarin.Forms Picker with bindable style settings for its selection dialog: colours,
 * text sizes, a button border width, toolbar texts and two spacing values. Each setting is a
 * static BindableProperty paired with a property that reads and writes it through GetValue and
 * SetValue, so XAML styles and bindings can set it. The class holds no logic of its own; it only
 * stores these values for the code that draws the dialog.
 */
using Xamarin.Forms;

namespace Component.Wellbeing.NormeVan.Forms.Views.CustomView
{
    /// <summary>
    /// Picker for the target time; the extra properties style the selection dialog that the
    /// platform renderer opens.
    /// </summary>
    public class TargetSettingPicker : Picker
    {
        /// <summary>
        /// Colour settings default to Color.Default, which leaves the colour unset until a style or
        /// binding supplies one.
        /// </summary>
        public static readonly BindableProperty PickerBackgroundColorProperty = BindableProperty.Create(nameof(PickerBackgroundColor), typeof(Color), typeof(TargetSettingPicker), Color.Default);
        public static readonly BindableProperty PickerTextColorProperty = BindableProperty.Create(nameof(PickerTextColor), typeof(Color), typeof(TargetSettingPicker), Color.Default);
        public static readonly BindableProperty ButtonTextColorProperty = BindableProperty.Create(nameof(ButtonTextColor), typeof(Color), typeof(TargetSettingPicker), Color.Default);
        /// <summary>
        /// Both text sizes default to 14, and the button border width defaults to 0.
        /// </summary>
        public static readonly BindableProperty ButtonTextSizeProperty = BindableProperty.Create(nameof(ButtonTextSize), typeof(double), typeof(TargetSettingPicker), 14d);
        public static readonly BindableProperty PickerTextSizeProperty = BindableProperty.Create(nameof(PickerTextSize), typeof(double), typeof(TargetSettingPicker), 14d);
        public static readonly BindableProperty ButtonBorderWidthProperty = BindableProperty.Create(nameof(ButtonBorderWidth), typeof(double), typeof(TargetSettingPicker), 0d);
        /// <summary>
        /// The three toolbar texts are created without a default value, so they stay null until
        /// set.
        /// </summary>
        public static readonly BindableProperty ToolbarHeaderTextProperty = BindableProperty.Create(nameof(ToolbarHeaderText), typeof(string), typeof(TargetSettingPicker));
        public static readonly BindableProperty ToolbarCancelButtonTextProperty = BindableProperty.Create(nameof(ToolbarCancelButtonText), typeof(string), typeof(TargetSettingPicker));
        public static readonly BindableProperty ToolbarConfirmButtonTextProperty = BindableProperty.Create(nameof(ToolbarConfirmButtonText), typeof(string), typeof(TargetSettingPicker));
        /// <summary>
        /// Both spacing values default to a zero Thickness on every side.
        /// </summary>
        public static readonly BindableProperty AlertWindowPaddingProperty = BindableProperty.Create(nameof(AlertWindowPadding), typeof(Thickness), typeof(TargetSettingPicker), default(Thickness));
        public static readonly BindableProperty PickerMarginProperty = BindableProperty.Create(nameof(PickerMargin), typeof(Thickness), typeof(TargetSettingPicker), default(Thickness));

        /// <summary>
        /// Each property below only casts and forwards to its BindableProperty, so a direct set and
        /// a binding write the same stored value.
        /// </summary>
        public Color PickerBackgroundColor { get => (Color)GetValue(PickerBackgroundColorProperty); set => SetValue(PickerBackgroundColorProperty, value); }
        public Color PickerTextColor { get => (Color)GetValue(PickerTextColorProperty); set => SetValue(PickerTextColorProperty, value); }
        public Color ButtonTextColor { get => (Color)GetValue(ButtonTextColorProperty); set => SetValue(ButtonTextColorProperty, value); }
        public double ButtonTextSize { get => (double)GetValue(ButtonTextSizeProperty); set => SetValue(ButtonTextSizeProperty, value); }
        public double PickerTextSize { get => (double)GetValue(PickerTextSizeProperty); set => SetValue(PickerTextSizeProperty, value); }
        public double ButtonBorderWidth { get => (double)GetValue(ButtonBorderWidthProperty); set => SetValue(ButtonBorderWidthProperty, value); }
        public string ToolbarHeaderText { get => (string)GetValue(ToolbarHeaderTextProperty); set => SetValue(ToolbarHeaderTextProperty, value); }
        public string ToolbarCancelButtonText { get => (string)GetValue(ToolbarCancelButtonTextProperty); set => SetValue(ToolbarCancelButtonTextProperty, value); }
        public string ToolbarConfirmButtonText { get => (string)GetValue(ToolbarConfirmButtonTextProperty); set => SetValue(ToolbarConfirmButtonTextProperty, value); }
        public Thickness AlertWindowPadding { get => (Thickness)GetValue(AlertWindowPaddingProperty); set => SetValue(AlertWindowPaddingProperty, value); }
        public Thickness PickerMargin { get => (Thickness)GetValue(PickerMarginProperty); set => SetValue(PickerMarginProperty, value); }
    }
}
