/*
 * Connects a CustomSlider to the Android SeekBar. It sets the bar's integer maximum from Maximum
 * and applies the custom thumb plus track tints taken from the app's resources. Every property
 * change pushes SliderValue into the bar. Drags made by the user and the final release are passed
 * back to the CustomSlider as strings of the progress.
 */
using Android.Content;
using DRALADEX.Core.Views.CustomControls;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ElementChangedEventArgs = Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Slider>;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public class CustomSliderRenderer : SliderRenderer
    {
        private CustomSlider _slider;

        public CustomSliderRenderer(Context context)
            : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                _slider = (CustomSlider)e.NewElement;

                if (_slider != null)
                {
                    // SeekBar.Max is an integer, so a fractional Maximum is truncated, for example
                    // 10.7 becomes 10.
                    Control.Max = (int)_slider.Maximum;
                    SetSliderTheme();
                }
               
                Control.StopTrackingTouch += SliderStopTrackingTouch;
                Control.ProgressChanged += SliderValueChanged;
            }
        }

        private void SetSliderTheme()
        {
            var drawable = RTApplication.AppContext.GetDrawable(Resource.Drawable.slider_thumbCustom);
            Control.SetThumb(drawable);
            // The element's track colors are overwritten from the app resources, replacing any
            // values set on the slider.
            _slider.MaximumTrackColor = (Color)DRALADEX.Core.App.Instance.Resources["PrimaryBackgroundControlsColor"];
            _slider.MinimumTrackColor = (Color)DRALADEX.Core.App.Instance.Resources["PrimaryAppColor"];

            Control.ProgressTintList = Android.Content.Res.ColorStateList.ValueOf(_slider.MinimumTrackColor.ToAndroid());
            Control.ProgressTintMode = Android.Graphics.PorterDuff.Mode.SrcIn;


            Control.ProgressBackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(_slider.MaximumTrackColor.ToAndroid());
            Control.ProgressBackgroundTintMode = Android.Graphics.PorterDuff.Mode.SrcIn;

        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Control == null || Element == null)
                return;


            // Runs on every property change, not only SliderValue, and writes only when the value
            // differs.
            if (Control.Progress != ((CustomSlider)sender).SliderValue)
            {
                Control.Progress = ((CustomSlider)sender).SliderValue;
            }

            if (e.PropertyName == "Maximum")
            {
                Control.Max = (int)((CustomSlider)sender).Maximum;
            }
        }

        private void SliderStopTrackingTouch(object sender, Android.Widget.SeekBar.StopTrackingTouchEventArgs e)
        {
            Android.Widget.SeekBar control = (Android.Widget.SeekBar)sender;
            _slider.OnSliderStopTrackingTouch(control.Progress.ToString());
        }

        private void SliderValueChanged(object sender, Android.Widget.SeekBar.ProgressChangedEventArgs e)
        {
            // Only changes made by the user are reported, so progress set from SliderValue above
            // does not echo back to the slider.
            if (e.FromUser)
            {
                Android.Widget.SeekBar control = (Android.Widget.SeekBar)sender;
                _slider.OnSliderValueChanged(control.Progress.ToString());
            }
        }
    }
}
