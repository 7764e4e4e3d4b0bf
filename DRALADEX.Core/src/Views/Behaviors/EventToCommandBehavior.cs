/*
 * Attaches to a view, finds the event named by EventName through reflection and subscribes a
 * delegate built from OnEvent, which passes the event args to Command when it can execute.
 * EventName is read only once, during attach, so it must be set before the behavior is attached;
 * detaching removes the same delegate.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Behaviors;

/// <summary>
/// Runs Command when the view raises the event named EventName; the command gets the event args.
/// </summary>
public class EventToCommandBehavior : BindableBehavior<View>
{
    public static readonly BindableProperty EventNameProperty =
        BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior));

    public static readonly BindableProperty CommandProperty =
        BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

    private EventInfo _eventInfo;
    private Delegate _handler;

    public string EventName
    {
        get => (string)GetValue(EventNameProperty);
        set => SetValue(EventNameProperty, value);
    }

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    protected override void OnAttachedTo(View bindable)
    {
        base.OnAttachedTo(bindable);
        // An event name the view's type lacks throws when the behavior is attached.
        _eventInfo = bindable.GetType().GetRuntimeEvent(EventName)
            ?? throw new ArgumentException($"{bindable.GetType().Name} has no event {EventName}.");
        MethodInfo onEvent = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));
        // OnEvent's (object, object) signature lets it bind, through delegate contravariance, to
        // any handler type whose two parameters are reference types.
        _handler = onEvent.CreateDelegate(_eventInfo.EventHandlerType, this);
        _eventInfo.AddEventHandler(bindable, _handler);
    }

    protected override void OnDetachingFrom(View bindable)
    {
        // Removes the exact delegate instance added in OnAttachedTo; the null check covers
        // detaching after an attach that threw.
        _eventInfo?.RemoveEventHandler(bindable, _handler);
        _eventInfo = null;
        _handler = null;
        base.OnDetachingFrom(bindable);
    }

    private void OnEvent(object sender, object eventArgs)
    {
        // Command is read on each event, so binding a new command takes effect without
        // reattaching; when the command is null or CanExecute returns false, the event is dropped.
        if (Command?.CanExecute(eventArgs) == true)
        {
            Command.Execute(eventArgs);
        }
    }
}
