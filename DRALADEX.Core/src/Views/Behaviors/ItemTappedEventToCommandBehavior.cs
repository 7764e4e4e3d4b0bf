/*
 * Bridges a list's ItemTapped event to a bindable command. Attaching subscribes the handler and
 * detaching unsubscribes it. Each tap hands the tapped item to the command, but only when the
 * command accepts it.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Behaviors;

/// <summary>
/// Runs Command with the tapped item when an item of the list is tapped.
/// </summary>
public class ItemTappedEventToCommandBehavior : BindableBehavior<ListView>
{
    public static readonly BindableProperty CommandProperty =
        BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ItemTappedEventToCommandBehavior));

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    protected override void OnAttachedTo(ListView bindable)
    {
        base.OnAttachedTo(bindable);
        bindable.ItemTapped += OnItemTapped;
    }

    protected override void OnDetachingFrom(ListView bindable)
    {
        // Unsubscribing mirrors the subscription in OnAttachedTo; without it the list would keep
        // calling this behavior after it is removed.
        bindable.ItemTapped -= OnItemTapped;
        base.OnDetachingFrom(bindable);
    }

    private void OnItemTapped(object sender, ItemTappedEventArgs e)
    {
        // A null Command or a false CanExecute skips the tap, because the comparison with true
        // turns the null case into false.
        if (Command?.CanExecute(e.Item) == true)
        {
            Command.Execute(e.Item);
        }
    }
}
