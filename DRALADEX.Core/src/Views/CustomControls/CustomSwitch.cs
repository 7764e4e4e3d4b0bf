/*
 * Keeps the switch's OnColor in step with two bindable colors. Whenever the toggle state or either
 * color changes, ApplyTrackColor sets OnColor from the current IsToggled.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DRALADEX.Core.Views.CustomControls;

/// <summary>
/// A switch whose track shows SwitchOnColor when on and SwitchOffColor when off.
/// </summary>
public class CustomSwitch : Switch
{
    /// <summary>
    /// Both colors default to null, so OnColor stays null until a color is set for the current
    /// state.
    /// </summary>
    public static readonly BindableProperty SwitchOnColorProperty =
        BindableProperty.Create(nameof(SwitchOnColor), typeof(Color), typeof(CustomSwitch), null, propertyChanged: OnColorsChanged);

    public static readonly BindableProperty SwitchOffColorProperty =
        BindableProperty.Create(nameof(SwitchOffColor), typeof(Color), typeof(CustomSwitch), null, propertyChanged: OnColorsChanged);

    public CustomSwitch()
    {
        Toggled += (sender, e) => ApplyTrackColor();
    }

    public Color SwitchOnColor
    {
        get => (Color)GetValue(SwitchOnColorProperty);
        set => SetValue(SwitchOnColorProperty, value);
    }

    public Color SwitchOffColor
    {
        get => (Color)GetValue(SwitchOffColorProperty);
        set => SetValue(SwitchOffColorProperty, value);
    }

    /// <summary>
    /// Fires for changes to either color, so a new color shows at once, even for the state the
    /// switch is not in.
    /// </summary>
    private static void OnColorsChanged(BindableObject bindable, object oldValue, object newValue)
    {
        ((CustomSwitch)bindable).ApplyTrackColor();
    }

    private void ApplyTrackColor()
    {
        // The off color is written into OnColor as well, so this one property carries the track
        // color in both states.
        OnColor = IsToggled ? SwitchOnColor : SwitchOffColor;
    }
}
