using System;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Behaviors;

/// <summary>
/// A behavior whose bindings resolve against the binding context of the view it is attached to.
/// </summary>
public class BindableBehavior<T> : Behavior<T> where T : BindableObject
{
    protected T AssociatedObject { get; private set; }

    protected override void OnAttachedTo(T bindable)
    {
        base.OnAttachedTo(bindable);
        AssociatedObject = bindable;
        BindingContext = bindable.BindingContext;
        bindable.BindingContextChanged += OnAssociatedObjectBindingContextChanged;
    }

    protected override void OnDetachingFrom(T bindable)
    {
        bindable.BindingContextChanged -= OnAssociatedObjectBindingContextChanged;
        AssociatedObject = null;
        base.OnDetachingFrom(bindable);
    }

    private void OnAssociatedObjectBindingContextChanged(object sender, EventArgs e)
    {
        BindingContext = AssociatedObject?.BindingContext;
    }
}
