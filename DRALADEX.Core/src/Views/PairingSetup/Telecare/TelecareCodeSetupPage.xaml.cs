/*
 * Handles a code typed across two entries: once the left entry holds more than TextLimit
 * characters, its last typed character goes to the right entry and focus moves there, and clearing
 * the right entry sends focus back to the left. Each text change asks the view model to recompute
 * the OK button state.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.PairingSetup.Telecare;
using DRALADEX.Core.Interfaces.Native;

namespace DRALADEX.Core.Views.PairingSetup.Telecare;

public partial class TelecareCodeSetupPage : AppBaseContentPage
{
    public const int TextLimit = 3;

    private readonly TelecareCodeSetupViewModel _telecareCodeSetupViewModel;
    private readonly INativeActivityIndicator _nativeActivityIndicator;

    public TelecareCodeSetupPage(TelecareCodeSetupViewModel telecareCodeSetupViewModel, INativeActivityIndicator nativeActivityIndicator)
    {
        BindingContext = _telecareCodeSetupViewModel = telecareCodeSetupViewModel;
        _nativeActivityIndicator = nativeActivityIndicator;
        InitializeComponent();
    }

    private void LeftEntryTextChanged(object sender, TextChangedEventArgs e)
    {
        if (!string.IsNullOrEmpty(LeftEntry.Text) && LeftEntry.Text.Length > TextLimit)
        {
            // Replaces the right entry's text with only the newest character, so left text "1234"
            // sets the right entry to "4".
            RightEntry.Text = e.NewTextValue.Substring(e.NewTextValue.Length - 1);
            SetFocusToEndOfText(RightEntry);
        }

        _telecareCodeSetupViewModel.SetOkButtonState();
    }

    private void RightEntryTextChanged(object sender, TextChangedEventArgs e)
    {
        if (string.IsNullOrEmpty(RightEntry.Text))
        {
            SetFocusToEndOfText(LeftEntry);
        }

        _telecareCodeSetupViewModel.SetOkButtonState();
    }

    /// <summary>
    /// Takes object so any sender can be passed; anything that is not an Entry is ignored, and the
    /// cursor moves only when there is text.
    /// </summary>
    private void SetFocusToEndOfText(object sender)
    {
        if (sender is not Entry entry)
        {
            return;
        }

        entry.Focus();

        if (entry.Text != null)
        {
            entry.CursorPosition = entry.Text.Length;
        }
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // The indicator is assigned again every time the page appears, not only once in the
        // constructor.
        _telecareCodeSetupViewModel.NativeActivityIndicator = _nativeActivityIndicator;
    }
}
