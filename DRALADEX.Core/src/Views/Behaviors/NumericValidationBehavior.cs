/*
 * Strips non-digit characters from an entry as the user types, by handling the entry's TextChanged
 * event while attached.
 */
using System.Linq;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Behaviors;

/// <summary>
/// Keeps only the digits of what is typed into the entry.
/// </summary>
public class NumericValidationBehavior : Behavior<Entry>
{
    protected override void OnAttachedTo(Entry bindable)
    {
        base.OnAttachedTo(bindable);
        bindable.TextChanged += OnTextChanged;
    }

    protected override void OnDetachingFrom(Entry bindable)
    {
        bindable.TextChanged -= OnTextChanged;
        base.OnDetachingFrom(bindable);
    }

    private static void OnTextChanged(object sender, TextChangedEventArgs e)
    {
        // This early return also ends the recursion: setting Text below raises TextChanged again,
        // now with digits only. Example: "12a3" becomes "123", and the second event returns here.
        if (string.IsNullOrEmpty(e.NewTextValue) || e.NewTextValue.All(char.IsDigit))
        {
            return;
        }
        ((Entry)sender).Text = new string(e.NewTextValue.Where(char.IsDigit).ToArray());
    }
}
