/*
 * Lets the user type a code split across two entries. The left entry holds at most TextLimit
 * characters, and typing past it spills over into the right entry. Clearing the right entry moves
 * focus back to the end of the left one. After every text change, the view model re-evaluates the
 * OK button. The view model is taken from BindingContext in OnAppearing and given an activity
 * indicator resolved from the locator.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.BusinessLayer;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.Views.CustomControls;
namespace DRALADEX.Core.Views
{
    public partial class TelecareCodeSetupPage : AppBaseContentPage
    {
        /// <summary>
        /// This is the maximum length of the left entry. A fourth character is moved to the right
        /// entry.
        /// </summary>
        public const int TextLimit = 3;
        

        private TelecareCodeSetupViewModel _telecareCodeSetupViewModel;
        private INativeActivityIndicator _nativeActivityIndicator;
        public TelecareCodeSetupPage()
        {
            InitializeComponent();
            ResolveContainerObjects();
        }

        private void LeftEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            // For example, typing "4" into "123" gives the new text "1234". The right entry
            // receives "4", the left is cut back to "123", and focus moves to the end of the right
            // entry. The shortened text has length 3, so the change it raises does not pass this
            // check again.
            if (!string.IsNullOrEmpty(LeftEntry.Text) && LeftEntry.Text.Length > TextLimit)
            {
                RightEntry.Text = e.NewTextValue.Substring(e.NewTextValue.Length - 1);
                LeftEntry.Text = e.NewTextValue.Substring(0, TextLimit);
                SetFocusToEndOfText(RightEntry);
            }
            // Both handlers depend on OnAppearing having assigned the view model first.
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
        private void SetFocusToEndOfText(object sender)
        {
            var entry = sender as Entry;
            entry?.Focus();
            // The cursor is placed after the last character so that further typing appends.
            if (entry != null && entry.Text != null)
                entry.CursorPosition = entry.Text.Length;
        }
        
        protected override void OnAppearing()
        {
            base.OnAppearing();
            _telecareCodeSetupViewModel = (TelecareCodeSetupViewModel)BindingContext;
            // The indicator is attached here because the view model only becomes known once
            // BindingContext is read on appearing.
            _telecareCodeSetupViewModel.NativeActivityIndicator = _nativeActivityIndicator;
        }

        private void ResolveContainerObjects()
        {
            _nativeActivityIndicator = BasicLocator.CurrentBasic.CreateInstance<INativeActivityIndicator>();
        }
    }
}
