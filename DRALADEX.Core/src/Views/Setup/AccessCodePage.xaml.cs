/*
 * Code-behind for a page with three text entries that moves focus forward when the first or second
 * entry reaches four characters and back when the second or third is emptied, asking the injected
 * view model after every change to refresh the OK button state.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Setup;

namespace DRALADEX.Core.Views.Setup;

public partial class AccessCodePage : ContentPage
{
	private readonly AccessCodePageViewModel _accessCodePageViewModel;

	public AccessCodePage(AccessCodePageViewModel accessCodePageViewModel)
	{
		InitializeComponent();
		_accessCodePageViewModel = accessCodePageViewModel;
		// Bindings in the page resolve against this view model.
		BindingContext = _accessCodePageViewModel;
	}

    private void OnFirstEntryTextChanged(object sender, TextChangedEventArgs e)
    {
        if (FirstEntry.Text.Length == 4)
        {
            SecondEntry.Focus();
        }

        _accessCodePageViewModel.SetOkButtonState();
    }

    private void OnSecondEntryTextChanged(object sender, TextChangedEventArgs e)
    {
        // Exactly four; a longer paste does not advance focus.
        if (SecondEntry.Text.Length == 4)
        {
            ThirdEntry.Focus();
        }
        else if (string.IsNullOrEmpty(SecondEntry.Text))
        {
            FirstEntry.Focus();
        }

        _accessCodePageViewModel.SetOkButtonState();
    }

    private void OnThirdEntryTextChanged(object sender, TextChangedEventArgs e)
    {
        // The third entry has no forward move, only backward on clear.
        if (string.IsNullOrEmpty(ThirdEntry.Text))
        {
            SecondEntry.Focus();
        }

        _accessCodePageViewModel.SetOkButtonState();
    }
}
