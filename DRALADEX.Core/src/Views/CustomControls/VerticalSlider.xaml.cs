/*
 * Shows a vertical slider's value as a rounded number in a label and moves that label up and down
 * to follow the thumb. Size and slider-property change handlers call UpdateLabelPosition and
 * SetSliderThumbText. Both read the inner slider's Value, Maximum, Height and IsEnabled rather
 * than this view's own bindable properties.
 */
using System;
using Xamarin.Forms;
using System.ComponentModel;
using System.Windows.Input;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VerticalSlider : ContentView
    {
        public static readonly BindableProperty MinimumProperty = BindableProperty.Create(nameof(Minimum), typeof(double), typeof(Slider), 0d, BindingMode.OneWay);

        public static readonly BindableProperty MaximumProperty = BindableProperty.Create(nameof(Maximum), typeof(double), typeof(Slider), 1d, BindingMode.OneWay);

        /// <summary>
        /// Binds two-way by default, so slider movement can flow back to the bound source.
        /// </summary>
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(double), typeof(Slider), 0d, BindingMode.TwoWay);

        public static readonly BindableProperty ValueChangedCommandProperty = BindableProperty.Create(nameof(ValueChangedCommand), typeof(ICommand), typeof(VerticalCustomSlider), null, BindingMode.OneWay);

        /// <summary>
        /// Not bindable, and it changes only the shown number, never Value.
        /// </summary>
        public double DisplayTextOffset { get; set; }

        public double Maximum
        {
            set { SetValue(MaximumProperty, value); }
            get { return (double)GetValue(MaximumProperty); }
        }

        public double Minimum
        {
            set { SetValue(MinimumProperty, value); }
            get { return (double)GetValue(MinimumProperty); }
        }

        public double Value
        {
            set { SetValue(ValueProperty, value); }
            get { return (double)GetValue(ValueProperty); }
        }

        public ICommand ValueChangedCommand
        {
            set { SetValue(ValueChangedCommandProperty, value); }
            get { return (ICommand)GetValue(ValueChangedCommandProperty); }
        }

        void HandleSizeChanged(object sender, EventArgs e)
        {
            UpdateLabelPosition();
        }

        /// <summary>
        /// Repositions the label only when Value changes, but refreshes the text on any property
        /// change, so toggling IsEnabled clears or restores it.
        /// </summary>
        void HandleSliderPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                UpdateLabelPosition();
            }

            SetSliderThumbText();
        }

        void SetSliderThumbText()
        {
            // Math.Round uses banker's rounding, so Value 1.5 with offset 1 shows "2".
            ValueLabel.Text = CustomVerticalSlider.IsEnabled ? Math.Round(CustomVerticalSlider.Value + DisplayTextOffset).ToString("F0") : string.Empty;
        }

        void UpdateLabelPosition()
        {
            var offSetValue = GetYOffset(ValueLabel);
            // The offset is computed on the calling thread, but TranslationY is queued to the main
            // thread, so it may apply after the text change below.
            Device.BeginInvokeOnMainThread(() => ValueLabel.TranslationY = offSetValue);
            ValueLabel.Text = CustomVerticalSlider.IsEnabled ? Math.Round(CustomVerticalSlider.Value + DisplayTextOffset).ToString("F0") : string.Empty;
        }

        /// <summary>
        /// Gives the label's upward translation in proportion to Value/Maximum across the track
        /// minus the thumb insets. For example, Value 5, Maximum 10, Height 200, inset 10 and label
        /// height 20 give -0.5*180-0 = -90.
        /// </summary>
        double GetYOffset(View visual)
        {
            var InitialThumbOffset = (CustomVerticalSlider.InitialThumbHeightOffset - visual.Height / 2);
            return -1 * CustomVerticalSlider.Value / CustomVerticalSlider.Maximum * (CustomVerticalSlider.Height - (CustomVerticalSlider.InitialThumbHeightOffset * 2)) - InitialThumbOffset;
        }
    }
}
