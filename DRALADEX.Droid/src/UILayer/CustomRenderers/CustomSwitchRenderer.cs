/*
 * Colors a CustomSwitch's native switch: the track takes SwitchOnColor or SwitchOffColor according
 * to the checked state, and the thumb is tinted with SwitchThumbColor. The colors are applied when
 * an element is attached and again on each Toggled event.
 */
using Android.Content;
using Android.Graphics;
using DRALADEX.Core.Views.CustomControls;
using Xamarin.Forms.Platform.Android;
using SwitchRenderer = Xamarin.Forms.Platform.Android.SwitchRenderer;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public class CustomSwitchRenderer : SwitchRenderer
    {
        public CustomSwitchRenderer(Context context)
            : base(context)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches the Toggled handler so the element no longer calls into a disposed
            // renderer.
            if (Element != null)
                Element.Toggled -= SwitchToggled;
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Switch> e)
        {
            base.OnElementChanged(e);

            // The old element is unhooked before the new one is hooked, so a reused renderer
            // reacts to only one element.
            if (e.OldElement != null)
                e.OldElement.Toggled -= SwitchToggled;

            UpdateSwitchUi();

            if (e.NewElement != null)
                e.NewElement.Toggled += SwitchToggled;
        }

        private void SwitchToggled(object sender, Xamarin.Forms.ToggledEventArgs e)
        {
            UpdateSwitchUi();
        }

        private void UpdateSwitchUi()
        {
            if (Control == null || Element == null) return;//ignore everything until the control and element arrive to us
            var viewxSwitch = (CustomSwitch)Element;

            var color = Control.Checked
                ? viewxSwitch.SwitchOnColor
                : viewxSwitch.SwitchOffColor;
            // DstOver paints the color behind the track's existing pixels, while Multiply darkens
            // the thumb by the thumb color.
            Control.TrackDrawable.SetColorFilter(color.ToAndroid(), PorterDuff.Mode.DstOver); //track color (behind thumb)
            Control.ThumbDrawable.SetColorFilter(viewxSwitch.SwitchThumbColor.ToAndroid(), PorterDuff.Mode.Multiply); //thumb color
        }
    }
}
