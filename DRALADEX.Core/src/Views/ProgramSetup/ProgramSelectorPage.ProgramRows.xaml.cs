/*
 * Builds the page body in code: six tappable rows and a closing button, stacked vertically. Each
 * one binds by path to a command on the page's binding context, and each row passes its own index.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.ViewModels.ProgramSetup;
using CommunityToolkit.Mvvm.Messaging;
using DRALADEX.Core.ViewModels;
using CancellationTokenSource = System.Threading.CancellationTokenSource;

namespace DRALADEX.Core.Views.ProgramSetup;

public partial class ProgramSelectorPage : ContentPage
{
    private const byte ProgramRowCount = 6;

    public ProgramSelectorPage()
    {
        InitializeComponent();
        // Runs after InitializeComponent, so the generated stack replaces any content the markup
        // set.
        Content = CreateProgramRows();
    }

    private View CreateProgramRows()
    {
        var layout = new VerticalStackLayout();

        for (byte row = 0; row < ProgramRowCount; row++)
        {
            var rowView = new Grid();
            // The parameter is the byte index 0 to 5, so the row command learns which row was
            // tapped.
            var rowTapGesture = new TapGestureRecognizer { CommandParameter = row };
            rowTapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                nameof(ProgramSelectorViewModel.RowTappedCommand));
            rowView.GestureRecognizers.Add(rowTapGesture);
            layout.Children.Add(rowView);
        }

        var unknownProgramCountButton = new Button();
        unknownProgramCountButton.SetBinding(Button.CommandProperty,
            nameof(ProgramSelectorViewModel.UnknownProgramCountCommand));
        layout.Children.Add(unknownProgramCountButton);

        return layout;
    }
}
