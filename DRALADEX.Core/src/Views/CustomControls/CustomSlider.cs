/*
 * Extends Slider with two bindable commands driven by its drag events. The constructor wires
 * DragStarted and DragCompleted to one shared helper. That helper passes the slider's current
 * Value to the given command when the command can execute.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.CustomControls;

/// <summary>
/// A slider that runs DraggingStartedCommand when a drag starts and DraggingStoppedCommand, with
/// the value, when it ends.
/// </summary>
public class CustomSlider : Slider
{
    public static readonly BindableProperty DraggingStartedCommandProperty =
        BindableProperty.Create(nameof(DraggingStartedCommand), typeof(ICommand), typeof(CustomSlider));

    public static readonly BindableProperty DraggingStoppedCommandProperty =
        BindableProperty.Create(nameof(DraggingStoppedCommand), typeof(ICommand), typeof(CustomSlider));

    public CustomSlider()
    {
        // The lambdas read the command properties when the event fires, not at construction, so a
        // command bound or replaced later is still used.
        DragStarted += (sender, e) => Run(DraggingStartedCommand);
        DragCompleted += (sender, e) => Run(DraggingStoppedCommand);
    }

    public ICommand DraggingStartedCommand
    {
        get => (ICommand)GetValue(DraggingStartedCommandProperty);
        set => SetValue(DraggingStartedCommandProperty, value);
    }

    public ICommand DraggingStoppedCommand
    {
        get => (ICommand)GetValue(DraggingStoppedCommandProperty);
        set => SetValue(DraggingStoppedCommandProperty, value);
    }

    private void Run(ICommand command)
    {
        // The argument is Value at the moment of the event: the value at the start of the drag for
        // the start command, and the final value for the stop command.
        if (command?.CanExecute(Value) == true)
        {
            command.Execute(Value);
        }
    }
}
