/*
 * Sets the view model as the page's binding context and, when the view model asks, removes each
 * program list item's grid from the accessibility tree. The subscription is added in the
 * constructor, removed when the page disappears and re-added when it appears, so the handler only
 * fires while the page is shown.
 */
using System;
using System.Linq;
using Component.RemoteControl.Models;
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.ProgramSetup;

using DRALADEX.Core.ViewModels;
namespace DRALADEX.Core.Views.ProgramSetup;

public partial class ProgramConfigurationPage
{
    /// <summary>
    /// Subscribes to the view model event; the handler is removed in OnDisappearing and added again
    /// in OnAppearing, so a page shown again after disappearing still reacts to the request.
    /// </summary>
    public ProgramConfigurationPage(ProgramConfigurationViewModel programConfigurationViewModel)
    {
        BindingContext = programConfigurationViewModel;

        InitializeComponent();

        programConfigurationViewModel.RemoveTinnitusProgramsFromAccessibilityTreeRequested +=
            OnRemoveTinnitusProgramsFromAccessibilityTreeRequested;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (BindingContext is ProgramConfigurationViewModel viewModel)
        {
            // Removing first leaves exactly one subscription, because on the first appearance the
            // constructor's handler is already attached, and removing a handler that is not
            // attached does nothing.
            viewModel.RemoveTinnitusProgramsFromAccessibilityTreeRequested -=
                OnRemoveTinnitusProgramsFromAccessibilityTreeRequested;
            viewModel.RemoveTinnitusProgramsFromAccessibilityTreeRequested +=
                OnRemoveTinnitusProgramsFromAccessibilityTreeRequested;
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        if (BindingContext is ProgramConfigurationViewModel viewModel)
        {
            viewModel.RemoveTinnitusProgramsFromAccessibilityTreeRequested -=
                OnRemoveTinnitusProgramsFromAccessibilityTreeRequested;
        }
    }

    private void OnRemoveTinnitusProgramsFromAccessibilityTreeRequested(object? sender, EventArgs e)
    {
        // A null source or one that is not an object sequence leaves nothing to walk.
        if (ProgramSelectListView.ItemsSource is not System.Collections.Generic.IEnumerable<object>)
        {
            return;
        }

        // OfType skips any templated cell that is not a ViewCell.
        foreach (ViewCell viewCell in ProgramSelectListView.TemplatedItems.OfType<ViewCell>())
        {
            // A cell with no view, or whose view has no grid by that name, yields null and is left
            // unchanged.
            var grid = viewCell.View?.FindByName<Grid>("ProgramListItemGrid");

            if (grid is not null)
            {
                AutomationProperties.SetIsInAccessibleTree(grid, false);
            }
        }
    }
}
