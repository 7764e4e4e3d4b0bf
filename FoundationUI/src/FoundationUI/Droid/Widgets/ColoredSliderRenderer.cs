/*
 * Applies a ColoredSlider's bar colors, handle color and handle image to the native Android seek
 * bar. When an element is attached, all four values are pushed to the control at once; afterwards,
 * each property-change notification re-applies only the value whose name matches. The private
 * setters write straight to Control, so they depend on the null checks in the two overrides that
 * call them.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Widget;
using FoundationUI.Core.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;

namespace FoundationUI.Droid.Widgets
{
    public class ColoredSliderRenderer : SliderRenderer
    {
        private readonly Context _context;

        public ColoredSliderRenderer(Context context) : base(context)
        {
            _context = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Slider> e)
        {
            base.OnElementChanged(e);
            // Control is null until the native view exists, and NewElement is null when the
            // element is detached, so no styling happens in either case.
            if (Control == null || e == null || e.NewElement == null)
            {
                return;
            }
            // A plain Slider is left untouched here, because only ColoredSlider carries these
            // extra properties.
            var slider = e.NewElement as ColoredSlider;
            if (slider == null) return;
            SetMinimumBarColor(slider.MinimumBarColor);
            SetMaximumBarColor(slider.MaximumBarColor);
            SetHandleColor(slider.HandleColor);
            SetHandleImageSource(slider.HandleImageSource);
        }

        protected override void OnElementPropertyChanged (object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            var slider = Element as ColoredSlider;
            if (slider == null || Control == null || e == null) return;
            // Names are matched as exact strings, so a property whose name differs from these four
            // is never re-applied after the first attach.
            if (e.PropertyName.Equals("HandleColor"))
            {
                SetHandleColor(slider.HandleColor);
            } if (e.PropertyName.Equals("HandleImageSource"))
            {
                SetHandleImageSource(slider.HandleImageSource);
            }
            if (e.PropertyName.Equals("MinimumBarColor"))
            {
                SetMinimumBarColor(slider.MinimumBarColor);
            }
            if (e.PropertyName.Equals("MaximumBarColor"))
            {
                SetMaximumBarColor(slider.MaximumBarColor);
            }
        }

        private void SetHandleColor(Color colorToSet)
        {
            // SrcIn keeps the thumb's shape but replaces its pixels with the given color.
            Control.Thumb.SetColorFilter(new PorterDuffColorFilter(colorToSet.ToAndroid(), PorterDuff.Mode.SrcIn));
        }

        private void SetHandleImageSource(string sliderHandleImageSource)
        {
            // A null or empty source keeps the current thumb instead of clearing it.
            if (sliderHandleImageSource == null || sliderHandleImageSource.Equals(string.Empty)) return;
            Control.SetThumb(ResourceManager.GetDrawable(_context,sliderHandleImageSource));
        }

        /// <summary>
        /// The minimum bar is the filled progress track, and the maximum bar below is the
        /// background track.
        /// </summary>
        private void SetMinimumBarColor(Color colorToBeSet)
        {
            Control.ProgressTintList = ColorStateList.ValueOf(colorToBeSet.ToAndroid());
            Control.ProgressTintMode = PorterDuff.Mode.SrcIn;
        }

        private void SetMaximumBarColor(Color colorToBeSet)
        {
            Control.ProgressBackgroundTintList = ColorStateList.ValueOf(colorToBeSet.ToAndroid());
            Control.ProgressBackgroundTintMode = PorterDuff.Mode.SrcIn;
        }
    }
}
