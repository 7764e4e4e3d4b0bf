/*
 * Renders a VerticalCustomSlider as a VerticalSeekBar and relays native progress and end-of-drag
 * events back to the Forms element. CreateNativeControl builds the bar, and OnElementChanged
 * stores the element and styles the bar from app resources. The two event handlers then scale
 * native progress into the element's range using the cached divisor. OnLayout repositions the
 * thumb after every layout pass.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Widget;
using DRALADEX.Core;
using DRALADEX.Droid.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using System.ComponentModel;
using DRALADEX.Core.Views.CustomControls;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public class VerticalSliderRenderer : SliderRenderer
    {
        private VerticalSeekBar _verticalSeekBar;
        private VerticalCustomSlider _verticalCustomSlider;
        private double _progressBarDividend;

        public VerticalSliderRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Drops the stop-tracking handler from any earlier bar before a new one is made, so the
        /// old bar no longer calls into the element.
        /// </summary>
        protected override SeekBar CreateNativeControl()
        {
            if (null != _verticalSeekBar)
            {
                _verticalSeekBar.StopTrackingTouch -= HandleStopTrackingTouch;
            }

            _verticalSeekBar = new VerticalSeekBar(Context);
            return _verticalSeekBar;
        }

        private void HandleStopTrackingTouch(object sender, SeekBar.StopTrackingTouchEventArgs args)
        {
            // Assumes OnElementChanged has already stored the element; the handler is only
            // attached in InitializeVerticalSlider, after that assignment.
            _verticalCustomSlider.OnSliderStopTrackingTouch();
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Slider> e)
        {
            base.OnElementChanged(e);

            if (null == e.NewElement)
            {
                return;
            }

            if (null == Control)
            {
                return;
            }

            // The cast throws for any Slider that is not a VerticalCustomSlider.
            _verticalCustomSlider = (VerticalCustomSlider)e.NewElement;
            InitializeVerticalSlider();
        }

        private void HandleSliderValueChanged(object sender, SeekBar.ProgressChangedEventArgs args)
        {
            SeekBar seekBar = (SeekBar)sender;
            _verticalCustomSlider.OnSliderValueChanged(seekBar.Progress / _progressBarDividend);
        }

        private void InitializeVerticalSlider()
        {
            Control.ProgressDrawable = RTApplication.AppContext.GetDrawable(Resource.Drawable.vertical_seekbar_background);
            Drawable thumb = RTApplication.AppContext.GetDrawable(Resource.Drawable.thumb);
            string secondaryAppColor = ((Xamarin.Forms.Color)DRALADEX.Core.App.Instance.Resources["SecondaryAppColor"]).ToHex();
            thumb.SetTint((int)Android.Graphics.Color.ParseColor(secondaryAppColor));
            thumb.SetTintMode(PorterDuff.Mode.Multiply);
            Control.SetThumb(thumb);
            Control.ThumbOffset = (int)Context.ToPixels(10);
            Control.SetPadding(Control.ThumbOffset, Control.PaddingRight, Control.ThumbOffset, Control.PaddingLeft);
            // Half the thumb's intrinsic height, converted back to device-independent units, so
            // the element can offset its own layout by it.
            _verticalCustomSlider.InitialThumbHeightOffset = Context.FromPixels(Control.Thumb.IntrinsicHeight / 2d);
            Control.SplitTrack = false;
            ApplySliderColor();
            // Native steps per element unit, kept to two decimals. With Control.Max 1000 and
            // Maximum 30: 1000/30*100 = 3333.33, truncated to 3333, divided by 100 gives 33.33. A
            // native progress of 500 then reports 500/33.33, about 15.0.
            _progressBarDividend = Math.Truncate(Control.Max / _verticalCustomSlider.Maximum * 100d) / 100d;
            _verticalSeekBar.StopTrackingTouch += HandleStopTrackingTouch;
            _verticalSeekBar.ProgressChanged += HandleSliderValueChanged;
            PostInvalidate();
        }

        private void ApplySliderColor()
        {
            _verticalCustomSlider.MaximumTrackColor = (Xamarin.Forms.Color)DRALADEX.Core.App.Instance.Resources["ControlEventsColor"];
            _verticalCustomSlider.MinimumTrackColor = (Xamarin.Forms.Color)DRALADEX.Core.App.Instance.Resources["PrimaryAppColor"];
            Control.ProgressTintList = Android.Content.Res.ColorStateList.ValueOf(_verticalCustomSlider.MaximumTrackColor.ToAndroid());
            Control.ProgressTintList = Android.Content.Res.ColorStateList.ValueOf(_verticalCustomSlider.MinimumTrackColor.ToAndroid());
        }

        /// <summary>
        /// Runs on every layout pass so the thumb keeps its computed position; below Jelly Bean, or
        /// before the control exists, nothing is changed.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            BuildVersionCodes sdkInt = Build.VERSION.SdkInt;
            if (sdkInt < BuildVersionCodes.JellyBean)
            {
                return;
            }

            if (null == Control)
            {
                return;
            }

            SeekBar seekBar = Control;
            Drawable thumb = seekBar.Thumb;
            // Integer arithmetic from the bar's width: a width of 100, thumb height 40 and top
            // padding 0 gives 100/2 - 40/2 - 0 = 30.
            var thumbY = seekBar.Width / 2 - thumb.IntrinsicHeight / 2 - seekBar.PaddingTop;
            thumb.SetBounds(thumb.Bounds.Left, thumbY, thumb.Bounds.Left + thumb.IntrinsicWidth, thumbY + thumb.IntrinsicHeight);
        }
    }
}
