using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Widgets;

/// <summary>
/// A setup way to choose (Bluetooth, acoustic, telecare code ...): tapping the card runs Command.
/// </summary>
public class SetupSelectionView : HiCategoryView
{
    public static readonly BindableProperty CommandProperty =
        BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(SetupSelectionView));

    public SetupSelectionView()
    {
        var tap = new TapGestureRecognizer();
        tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
        GestureRecognizers.Add(tap);
    }

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    /// <summary>
    /// False hides the card from the screen reader.
    /// </summary>
    public bool IsInAccessibleTree
    {
        get => AutomationProperties.GetIsInAccessibleTree(this) ?? true;
        set => AutomationProperties.SetIsInAccessibleTree(this, value);
    }
}
