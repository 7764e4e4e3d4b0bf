/*
 * A MAUI page that receives its view model through the constructor and binds its XAML to it.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ReadOutDataLogging.ViewModels;

namespace DRALADEX.Core.Views.ReadOutDataLogging
{
    public partial class DataLoggingReadoutDebugPage : ContentPage
    {
        public DataLoggingReadoutDebugPage(DataLoggingReadoutDebugViewModel viewModel)
        {
            // Assigned before InitializeComponent, so the bindings the XAML creates find this view
            // model as their context.
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
