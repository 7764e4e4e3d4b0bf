/*
 * Code-behind for a compiled-XAML MAUI debug page whose bindings use the view model passed to its
 * constructor.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.DataSender;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls.Xaml;

namespace DRALADEX.Core.Views.DataSender;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DataSenderDebugPage : ContentPage
{
	public DataSenderDebugPage(DataSenderDebugPageViewModel dataSenderDebugPageViewModel)
	{
		// Set before InitializeComponent, so XAML bindings find this view model as soon as they
		// are created.
		BindingContext = dataSenderDebugPageViewModel;

		InitializeComponent();
	}


}
