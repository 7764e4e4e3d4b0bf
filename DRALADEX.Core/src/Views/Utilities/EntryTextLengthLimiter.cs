/*
 * A behavior that shortens an Entry's text whenever a change makes it longer than TextLength. The
 * default of int.MaxValue leaves any text uncut.
 */
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Utilities;

/// <summary>
/// Cuts what is typed into the entry to TextLength characters.
/// </summary>
public class EntryTextLengthLimiter : Behavior<Entry>
{
    public static readonly BindableProperty TextLengthProperty =
        BindableProperty.Create(nameof(TextLength), typeof(int), typeof(EntryTextLengthLimiter), int.MaxValue);

    public int TextLength
    {
        get => (int)GetValue(TextLengthProperty);
        set => SetValue(TextLengthProperty, value);
    }

    protected override void OnAttachedTo(Entry bindable)
    {
        base.OnAttachedTo(bindable);
        // The handler is added on attach and removed on detach, so an entry that loses the
        // behavior stops being cut.
        bindable.TextChanged += OnTextChanged;
    }

    protected override void OnDetachingFrom(Entry bindable)
    {
        bindable.TextChanged -= OnTextChanged;
        base.OnDetachingFrom(bindable);
    }

    private void OnTextChanged(object sender, TextChangedEventArgs e)
    {
        // Setting Text raises TextChanged again, but the new length equals TextLength, so the
        // second pass does nothing. For example, with TextLength 5, pasting "abcdefgh" leaves
        // "abcde". Null text is left alone.
        if (e.NewTextValue != null && e.NewTextValue.Length > TextLength)
        {
            ((Entry)sender).Text = e.NewTextValue.Substring(0, TextLength);
        }
    }
}
