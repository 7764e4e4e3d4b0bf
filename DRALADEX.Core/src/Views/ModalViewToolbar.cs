/*
 * Builds a modal page header in code. The constructor creates a start-aligned button and a label
 * in a horizontal stack, then binds their text and command to this view's three bindable
 * properties. Pages set LeftButtonText, LeftButtonCommand and CenterLabelText on the toolbar, and
 * the children follow through those bindings.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DRALADEX.Core.Views
{
    /// <summary>
    /// The bar on top of a modal page: a left button (LeftButtonText, LeftButtonCommand) and a
    /// title in the centre (CenterLabelText).
    /// </summary>
    public class ModalViewToolbar : ContentView
    {
        /// <summary>
        /// Defaults to null, which leaves the button with no command.
        /// </summary>
        public static readonly BindableProperty LeftButtonCommandProperty =
            BindableProperty.Create(nameof(LeftButtonCommand), typeof(ICommand), typeof(ModalViewToolbar));

        public static readonly BindableProperty LeftButtonTextProperty =
            BindableProperty.Create(nameof(LeftButtonText), typeof(string), typeof(ModalViewToolbar));

        public static readonly BindableProperty CenterLabelTextProperty =
            BindableProperty.Create(nameof(CenterLabelText), typeof(string), typeof(ModalViewToolbar));

        public ModalViewToolbar()
        {
            var leftButton = new Button { HorizontalOptions = LayoutOptions.Start };
            // Each binding uses source this, so the children read the toolbar's own properties
            // whatever BindingContext they inherit from the page.
            leftButton.SetBinding(Button.TextProperty, new Binding(nameof(LeftButtonText), source: this));
            // A command bound to a Button also drives the button's enabled state through the
            // command's CanExecute.
            leftButton.SetBinding(Button.CommandProperty, new Binding(nameof(LeftButtonCommand), source: this));
            // CenterAndExpand makes the label take the width left over after the button and centre
            // itself there, so the title is centred in the remaining space, not across the whole
            // bar.
            var centerLabel = new Label { HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalOptions = LayoutOptions.Center };
            centerLabel.SetBinding(Label.TextProperty, new Binding(nameof(CenterLabelText), source: this));
            // Child order puts the button on the left and the label after it.
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { leftButton, centerLabel } };
        }

        public ICommand LeftButtonCommand
        {
            get => (ICommand)GetValue(LeftButtonCommandProperty);
            set => SetValue(LeftButtonCommandProperty, value);
        }

        public string LeftButtonText
        {
            get => (string)GetValue(LeftButtonTextProperty);
            set => SetValue(LeftButtonTextProperty, value);
        }

        public string CenterLabelText
        {
            get => (string)GetValue(CenterLabelTextProperty);
            set => SetValue(CenterLabelTextProperty, value);
        }
    }
}
