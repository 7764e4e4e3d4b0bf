/*
 * A MAUI page whose XAML controls bind to the view model passed into its constructor.
 */
using Microsoft.Maui.Controls;
using System.Diagnostics.CodeAnalysis;
using DRALADEX.Core.ViewModels.ProgramSetup;

namespace DRALADEX.Core.Views.ProgramSetup;

public partial class DirectionalHearingConfigurationPage : ContentPage
{        
    public DirectionalHearingConfigurationPage( DirectionalHearingConfigurationViewModel directionalHearingConfigurationViewModel)
    {
        // This is assigned before InitializeComponent, so bindings already see the view model when
        // the XAML creates them.
        BindingContext = directionalHearingConfigurationViewModel;
        InitializeComponent();
    }
}
