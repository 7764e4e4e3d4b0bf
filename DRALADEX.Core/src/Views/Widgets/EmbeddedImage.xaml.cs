/*
 * Shows a picture through two image controls that share one file name. Setting ImageSource loads
 * the base control from that file and the tint control from a sibling file whose name has
 * "_tinted" inserted before the extension. TintColor recolours only the tint control, and the
 * aspect setting is copied to both controls.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui;
namespace DRALADEX.Core.Views.Widgets;

public partial class EmbeddedImage : ContentView
{
    public EmbeddedImage()
    {
        InitializeComponent();
    }
    private const string _tintedImageSuffix = "_tinted";
     
    public string ImageSource
    {
        get
        {
            // The stored value defaults to an empty string, so the getter returns it as text.
            return GetValue(ImageSourceProperty).ToString();
        }
        set
        {
            SetValue(ImageSourceProperty, value);
        }
    }

    public Aspect AspectValue
    {
        get
        {
            return (Aspect)GetValue(AspectProperty);
        }
        set
        {
            SetValue(AspectProperty, value);
        }
    }
    public Color TintColor
    {
        get
        {
            return (Color)GetValue(TintColorProperty);
        }
        set
        {
            SetValue(TintColorProperty, value);
        }
    }

    public static readonly BindableProperty ImageSourceProperty =
        BindableProperty.Create(
            "ImageSource",
            typeof(string),
            typeof(EmbeddedImage),
            string.Empty,
            propertyChanged: ImageSourcePropertyChanged
        );
    /// <summary>
    /// The change handler does not run for this default, so the tint control keeps its own tint
    /// until TintColor is assigned.
    /// </summary>
    public static readonly BindableProperty TintColorProperty =
        BindableProperty.Create(
            "TintColor",
            typeof(Color),
            typeof(EmbeddedImage),
            Colors.Transparent,
            propertyChanged: TintColorPropertyChanged);

    public static readonly BindableProperty AspectProperty =
        BindableProperty.Create(
            "AspectValue",
            typeof(Aspect),
            typeof(EmbeddedImage),
            Aspect.AspectFit,
            propertyChanged: AspectPropertyChanged);

    private static void ImageSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // Empty, whitespace-only or non-string values return here and leave both controls showing
        // their current images.
        if (string.IsNullOrWhiteSpace(newValue as string))
        {
            return;
        }
        var me = (EmbeddedImage)bindable;
        me.BaseImageControl.Source = Microsoft.Maui.Controls.ImageSource.FromFile(newValue.ToString());

        // For example, "icon.png" loads "icon_tinted.png" into the tint control.
        me.TintImageControl.Source = Microsoft.Maui.Controls.ImageSource.FromFile(InsertTintedImageSuffix(newValue.ToString(), _tintedImageSuffix));
    }

    private static void TintColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var me = (EmbeddedImage)bindable;
        var tintColor = (Color)newValue;
        // Only red, green and blue are copied, so any alpha in the bound colour is dropped and the
        // tint is applied fully opaque.
        me.TintImageControl.TintColor = Color.FromRgb(tintColor.Red, tintColor.Green, tintColor.Blue); ;
    }

    private static void AspectPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var me = (EmbeddedImage)bindable;
        // Both controls get the same aspect so the two images scale the same way.
        me.BaseImageControl.Aspect = (Aspect)newValue;
        me.TintImageControl.Aspect = (Aspect)newValue;
    }

    private static string InsertTintedImageSuffix(string text, string appendString)
    {
        // The last dot marks the extension, so "a.b.png" becomes "a.b_tinted.png".
        int indexOfExtension = text.LastIndexOf('.');

        if (indexOfExtension != -1)
        {
            // Insert 'appendString' before the extension
            text = text.Insert(indexOfExtension, appendString);
        }
        else
        {
            // With no dot, "icon" becomes "icon_tinted".
            text += appendString;
        }

        return text;
    }
}
