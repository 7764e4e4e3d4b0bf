using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using DRALADEX.Navigation.Controls;

namespace DRALADEX.Core.Views.Controls {
  /// <summary>
  /// Tappable tint image that toggles its selection and executes a command.
  /// </summary>
  public class CustomImageButton : TintImage {
    /// <summary>
    /// Property to mark (easy) identification
    /// </summary>
    public static readonly BindableProperty ChoiceIdProperty =
      BindableProperty.Create(nameof(ChoiceId),
                              typeof(int),
                              typeof(CustomImageButton),
                              0);

    /// <summary>
    /// The command parameter property.
    /// </summary>
    public static readonly BindableProperty CommandParameterProperty =
      BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(CustomImageButton));

    /// <summary>
    /// The command property.
    /// </summary>
    public static readonly BindableProperty CommandProperty =
      BindableProperty.Create(nameof(Command),
                              typeof(ICommand),
                              typeof(CustomImageButton),
                              null);

    /// <summary>
    /// The clickable property.
    /// </summary>
    public static readonly BindableProperty IsClickableProperty =
      BindableProperty.Create(nameof(IsClickable), typeof(bool), typeof(CustomImageButton), true);

    /// <summary>
    /// Property to mark Choice Selected
    /// </summary>
    public static readonly BindableProperty IsSelectedProperty =
      BindableProperty.Create(nameof(IsSelected),
                              typeof(bool),
                              typeof(CustomImageButton),
                              false);

    /// <summary>
    /// The selected image property.
    /// </summary>
    public static readonly BindableProperty SelectedImageProperty =
      BindableProperty.Create(nameof(SelectedImage),
                              typeof(string),
                              typeof(CustomImageButton));

    /// <summary>
    /// Property to mark if the item unselectable
    /// </summary>
    public static readonly BindableProperty UnselectableProperty =
      BindableProperty.Create(nameof(Unselectable), typeof(bool), typeof(CustomImageButton), true);

    /// <summary>
    /// The unselected image property.
    /// </summary>
    public static readonly BindableProperty UnselectedImageProperty =
      BindableProperty.Create(nameof(UnselectedImage),
                              typeof(string),
                              typeof(CustomImageButton));

    /// <summary>
    /// Gets or sets the choice id.
    /// </summary>
    public int ChoiceId {
      get { return (int)GetValue(ChoiceIdProperty); }
      set { SetValue(ChoiceIdProperty, value); }
    }

    /// <summary>
    /// Gets or sets the command to invoke when the button is activated.
    /// </summary>
    public ICommand Command {
      get { return (ICommand)GetValue(CommandProperty); }
      set { SetValue(CommandProperty, value); }
    }

    /// <summary>
    /// The command parameter.
    /// </summary>
    public object CommandParameter {
      get { return GetValue(CommandParameterProperty); }
      set { SetValue(CommandParameterProperty, value); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether is clickable.
    /// </summary>
    public bool IsClickable {
      get { return (bool)GetValue(IsClickableProperty); }
      set { SetValue(IsClickableProperty, value); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether is selected.
    /// </summary>
    public bool IsSelected {
      get { return (bool)GetValue(IsSelectedProperty); }
      set { SetValue(IsSelectedProperty, value); }
    }

    /// <summary>
    /// Gets or sets the selected image.
    /// </summary>
    public string SelectedImage {
      get { return (string)GetValue(SelectedImageProperty); }
      set { SetValue(SelectedImageProperty, value); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether unselectable.
    /// </summary>
    public bool Unselectable {
      // Defaults to true, so a second tap deselects a selected button unless this is set to false.
      get { return (bool)GetValue(UnselectableProperty); }
      set { SetValue(UnselectableProperty, value); }
    }

    /// <summary>
    /// Gets or sets the unselected image.
    /// </summary>
    public string UnselectedImage {
      get { return (string)GetValue(UnselectedImageProperty); }
      set { SetValue(UnselectedImageProperty, value); }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CustomImageButton"/> class.
    /// </summary>
    public CustomImageButton() {
      // Each instance adds its own tap recognizer. Taps are the only way into the toggle logic in
      // this class.
      var recognizer = new TapGestureRecognizer();
      recognizer.Tapped -= GestureRecognizerOnTapped;
      recognizer.Tapped += GestureRecognizerOnTapped;
      GestureRecognizers.Add(recognizer);
    }

    /// <summary>
    /// Handler for the clicked event.
    /// </summary>
    public delegate void ClickedHandler(object sender, EventArgs e);

    /// <summary>
    /// The clicked.
    /// </summary>
    public event ClickedHandler Clicked;

    /// <summary>
    /// The gesture recognizer_ tapped.
    /// </summary>
    /// <param name="sender">
    /// The sender.
    /// </param>
    /// <param name="eventArgs">
    /// The event args.
    /// </param>
    private void GestureRecognizerOnTapped(object sender, EventArgs eventArgs) {
      var selectedAndLocked = IsSelected && !Unselectable;
      // A tap is ignored when the control is not clickable, or when it is already selected and
      // Unselectable is false. The second case keeps a selected button selected, as for one choice
      // in a group. Both flags default to true, so by default a tap toggles either way.
      if (!IsClickable | selectedAndLocked) {
        return;
      }
      // The state flips before the command and the Clicked event run, so both see the new
      // IsSelected value.
      IsSelected = !IsSelected;
      // check for command functionality
      if (Command?.CanExecute(CommandParameter) ?? false) {
        // Runs only when a command is bound and CanExecute returns true for the current
        // CommandParameter. Otherwise the toggle still happens but nothing is executed.
        Command.Execute(CommandParameter);
      }

      // Clicked is raised after every toggle, whether or not the command ran. The sender and
      // arguments come straight from the tap.
      Clicked?.Invoke(sender, eventArgs);
    }
  }
}
