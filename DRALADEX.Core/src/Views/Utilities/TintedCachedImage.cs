using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DRALADEX.Core.Views.Utilities;

/// <summary>
/// An image (SVG or bitmap) drawn in one colour; Transparent leaves it as it is. The platform
/// handler applies the tint.
/// </summary>
public class TintedCachedImage : Image
{
    public static readonly BindableProperty TintColorProperty =
        BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(TintedCachedImage), Microsoft.Maui.Graphics.Colors.Transparent);

    public Color TintColor
    {
        get => (Color)GetValue(TintColorProperty);
        set => SetValue(TintColorProperty, value);
    }
}
