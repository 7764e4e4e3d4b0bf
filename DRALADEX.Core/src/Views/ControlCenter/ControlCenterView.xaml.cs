using DRALADEX.Core.ViewModels.ControlCenter;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using System;

namespace DRALADEX.Core.Views.ControlCenter;

public partial class ControlCenterView : ContentPage
{
    private readonly ControlCenterViewModel _viewModel;
    
    public ControlCenterView(ControlCenterViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
        _viewModel.InfoContentToggled += OnInfoContentToggled;
    }
    
    private void OnInfoContentToggled(object? sender, System.EventArgs e)
    {
        SetSemanticFocusOnInfoContentStack();
    }

    private void SetSemanticFocusOnInfoContentStack()
    {
        bool isVisible = _viewModel.IsInfoContentVisible;
        // While the info message is open, the icon grid leaves the accessible tree so
        // screen-reader focus moves to the message text instead of the icon.
        AutomationProperties.SetIsInAccessibleTree(InfoIconGrid, !isVisible);

        if (InfoContentLabel is not null && isVisible)
        {
            InfoContentLabel.SetSemanticFocus();
        }
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _viewModel.InfoContentToggled -= OnInfoContentToggled;
        _viewModel.InfoContentToggled += OnInfoContentToggled;
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Unsubscribed here; the handler is attached again in OnAppearing, so a page shown
        // again still reacts to info toggles.
        _viewModel.InfoContentToggled -= OnInfoContentToggled;
    }
    
    protected override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        // Screen-reader focus starts on the page title each time the page is navigated to.
        HearingInstrumentStatusText.SetSemanticFocus();

        // Ensure the outer <Grid> container for the info icon is hidden from the accessibility tree.
        if (_viewModel.IsInfoContentVisible)
        {
            AutomationProperties.SetIsInAccessibleTree(InfoIconGrid, false);
        }
    }
}
