using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DRALADEX.Core.Views.Widgets;

/// <summary>
/// A hearing aid model to choose, framed in BorderColor: tapping the card runs Command.
/// </summary>
public class DeviceSelectionView : SetupSelectionView
{
    public static readonly BindableProperty BorderColorProperty =
        BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(DeviceSelectionView), Colors.Transparent);

    public DeviceSelectionView()
    {
        var frame = new Border { Content = Content };
        frame.SetBinding(Border.StrokeProperty, new Binding(nameof(BorderColor), source: this));
        Content = frame;
    }

    public Color BorderColor
    {
        get => (Color)GetValue(BorderColorProperty);
        set => SetValue(BorderColorProperty, value);
    }
}
