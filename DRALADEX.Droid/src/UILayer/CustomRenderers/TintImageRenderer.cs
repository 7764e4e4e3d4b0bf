/*
 * Android renderer for the TintImage widget that recolours the native ImageView with a colour
 * filter. The tint is applied when the element is first attached, and again whenever the TintColor
 * or Source property changes. A Transparent tint removes any filter, so the image shows its own
 * colours. Errors during tinting are written to the console and not rethrown.
 */
namespace DRALADEX.Droid.UILayer.CustomRenderers;

using System;
using Android.Content;
using Android.Graphics;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ElementChangedEventArgs = Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Image>;
using AndroidImage = Xamarin.Forms.Platform.Android.ImageRenderer;

public class TintImageRenderer : AndroidImage
{
    public TintImageRenderer(Context context)
        : base(context)
    {
    }

    #pragma warning disable xUnit1013 // Public method should be marked as test
    public static void Init()
    {
        // ignored due to https://learn.microsoft.com/pl-pl/troubleshoot/xamarin/xamarin-forms/app-linking/app-incorrectly-linked
    }
    #pragma warning restore xUnit1013 // Public method should be marked as test

    protected override void OnElementChanged(ElementChangedEventArgs e)
    {
        base.OnElementChanged(e);

        SetTint();
    }

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        base.OnElementPropertyChanged(sender, e);

        // A new source replaces the image content, so the tint is set again for the new image.
        if ((e.PropertyName == Core.Views.Widgets.TintImage.TintColorProperty.PropertyName)
            || (e.PropertyName == Image.SourceProperty.PropertyName))
        {
            SetTint();
        }
    }

    private void SetTint()
    {
        try
        {
            // Either may be null while the element is being attached or detached, so nothing is
            // tinted then.
            if ((this.Control == null) || (this.Element == null))
            {
                return;
            }

            // Transparent means no tint, so an existing filter is cleared instead of tinting the
            // image fully transparent.
            if (((Core.Views.Widgets.TintImage)this.Element).TintColor.Equals(Xamarin.Forms.Color.Transparent))
            {
                if (this.Control.ColorFilter != null)
                {
                    this.Control.ClearColorFilter();
                }

                return;
            }

            // SrcIn keeps the image's alpha shape and replaces its colours with the tint colour,
            // so a transparent background stays transparent.
            var filterColor = new PorterDuffColorFilter(((Core.Views.Widgets.TintImage)this.Element).TintColor.ToAndroid(), PorterDuff.Mode.SrcIn);
            this.Control.SetColorFilter(filterColor);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex);
        }
    }
}
