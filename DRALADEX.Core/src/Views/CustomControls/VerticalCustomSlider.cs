using System.Windows.Input;
using Xamarin.Forms;

namespace DRALADEX.Core.Views.CustomControls
{
    /// <summary>
    /// The slider inside VerticalSlider; the platform renderer draws it upright, reports the moved
    /// value (OnSliderValueChanged) and the end of a drag (OnSliderStopTrackingTouch), which runs
    /// ValueChangedCommand.
    /// </summary>
    public class VerticalCustomSlider : Slider
    {
        public static readonly BindableProperty ValueChangedCommandProperty =
            BindableProperty.Create(nameof(ValueChangedCommand), typeof(ICommand), typeof(VerticalCustomSlider));

        public ICommand ValueChangedCommand
        {
            get => (ICommand)GetValue(ValueChangedCommandProperty);
            set => SetValue(ValueChangedCommandProperty, value);
        }

        /// <summary>
        /// Half the thumb's height, set by the renderer; VerticalSlider places its value label with it.
        /// </summary>
        public double InitialThumbHeightOffset { get; set; }

        public void OnSliderValueChanged(double value)
        {
            Value = value;
        }

        public void OnSliderStopTrackingTouch()
        {
            if (ValueChangedCommand?.CanExecute(Value) == true)
            {
                ValueChangedCommand.Execute(Value);
            }
        }
    }
}
