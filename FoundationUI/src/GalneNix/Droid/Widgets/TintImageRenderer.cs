using System.ComponentModel;
using Android.Graphics;
using FoundationUI.Core.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;
using Image = Xamarin.Forms.Image;

namespace GalneNix.Droid.Widgets
{
    /// <inheritdoc />
    /// <summary>
    /// Image renderer to render tint color images on Android
    /// </summary>
    public class TintImageRenderer : ImageRenderer
    {
        protected TintImage TintElement;

        /// <inheritdoc />
        /// <summary>
        /// On Image Change event
        /// </summary>
        /// <param name="e">Event argument</param>
        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);

            if (Control == null) return;
            if (e.NewElement == null) return;
            // The cast throws if the element is not a TintImage; an element of another type is
            // never tolerated here.
            TintElement = (TintImage) e.NewElement;
            SetTint();
        }

        /// <inheritdoc />
        /// <summary>
        /// On Image properties change event
        /// </summary>
        /// <param name="sender">Event data</param>
        /// <param name="e">Property argument</param>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Only a tint change triggers a repaint; other property changes leave the filter as it
            // is.
            var changed = e.PropertyName == TintImage.TintColorProperty.PropertyName;

            if (changed)
            {
                SetTint();
            }
        }

        /// <summary>
        /// Set tint color on the image
        /// </summary>
        private void SetTint()
        {
            // A null element means the renderer has not been given a TintImage yet, so nothing is
            // tinted.
            if (TintElement == null) return;
            // Transparent works as "no tint", so the filter is cleared rather than applied with an
            // invisible color.
            if (TintElement.TintColor == Color.Transparent)
            {
                Control.ClearColorFilter();
            }
            else
            {
                // SrcIn keeps the image's alpha and replaces its color, so only the opaque pixels
                // take the tint.
                Control.SetColorFilter(TintElement.TintColor.ToAndroid(), PorterDuff.Mode.SrcIn);
            }
        }
    }
}
