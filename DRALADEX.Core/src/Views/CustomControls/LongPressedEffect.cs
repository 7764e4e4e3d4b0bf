using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.CustomControls;

/// <summary>
/// Effect that lets the platform report a long press on the view: it runs the attached Command;
/// a plain tap runs CommandTapParameter, the command given for taps.
/// </summary>
public class LongPressedEffect : RoutingEffect
{
    public static readonly BindableProperty CommandProperty =
        BindableProperty.CreateAttached("Command", typeof(ICommand), typeof(LongPressedEffect), null);

    public static readonly BindableProperty CommandTapParameterProperty =
        BindableProperty.CreateAttached("CommandTapParameter", typeof(object), typeof(LongPressedEffect), null);

    public static ICommand GetCommand(BindableObject view) => (ICommand)view.GetValue(CommandProperty);

    public static void SetCommand(BindableObject view, ICommand value) => view.SetValue(CommandProperty, value);

    public static object GetCommandTapParameter(BindableObject view) => view.GetValue(CommandTapParameterProperty);

    public static void SetCommandTapParameter(BindableObject view, object value) => view.SetValue(CommandTapParameterProperty, value);
}
