using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DRALADEX.Core.Views.CustomControls;

/// <summary>
/// An entry with a frame of BorderColor and BorderWidth; the platform handler draws the frame.
/// </summary>
public class CustomEntryControl : Entry
{
    public static readonly BindableProperty BorderColorProperty =
        BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(CustomEntryControl), Colors.Transparent);

    public static readonly BindableProperty BorderWidthProperty =
        BindableProperty.Create(nameof(BorderWidth), typeof(double), typeof(CustomEntryControl), 0d);

    public Color BorderColor
    {
        get => (Color)GetValue(BorderColorProperty);
        set => SetValue(BorderColorProperty, value);
    }

    public double BorderWidth
    {
        get => (double)GetValue(BorderWidthProperty);
        set => SetValue(BorderWidthProperty, value);
    }
}
