/*
 * Shows a two-state image toggle built from two image buttons, ActiveImageButton and
 * PassiveImageButton; setting IsChecked shows the active one and hides the passive one, or the
 * reverse. A click on the shown button asks Command whether it can run with the opposite state,
 * and only then flips IsChecked, which swaps the buttons through IsCheckedPropertyChanged, and
 * executes Command with that state. Aspect is copied to both buttons whenever it changes, and both
 * buttons dim when IsEnabled turns false. The image source setters write straight into the
 * buttons, so they rely on InitializeComponent having created them.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToggleImageButtonView : ContentView
    {
        #region Fields

        /// <summary>
        /// Plain backing fields rather than bindable properties; the setters below also push each
        /// value into its button.
        /// </summary>
        private ImageSource _activeImageSource;
        private ImageSource _passiveImageSource;

        private const double _disableOpacity = 0.4;
        private const double _enableOpacity = 1.0;

        #endregion Fields

        #region Properties

        public static BindableProperty AspectProperty = BindableProperty.Create(
            nameof(Aspect),
            typeof(Aspect),
            typeof(ToggleImageButtonView),
            propertyChanged: AspectPropertyChanged);

        public Aspect Aspect
        {
            get
            {
                return (Aspect)GetValue(AspectProperty);
            }
            set
            {
                SetValue(AspectProperty, value);
            }
        }

        public static BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command),
            typeof(Command),
            typeof(ToggleImageButtonView));

        public Command Command
        {
            get
            {
                return (Command)GetValue(CommandProperty);
            }
            set
            {
                SetValue(CommandProperty, value);
            }
        }

        /// <summary>
        /// TwoWay by default, so the flip made in CheckAndExecuteCommand flows back to a bound
        /// source property.
        /// </summary>
        public static BindableProperty IsCheckedProperty = BindableProperty.Create(
            nameof(IsChecked),
            typeof(bool),
            typeof(ToggleImageButtonView),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: IsCheckedPropertyChanged);

        public bool IsChecked
        {
            get
            {
                return (bool)GetValue(IsCheckedProperty);
            }
            set
            {
                SetValue(IsCheckedProperty, value);
            }
        }

        public ImageSource ActiveImageSource
        {
            get { return _activeImageSource; }
            set
            {
                _activeImageSource = value;
                ActiveImageButton.Source = value;
            }
        }

        public ImageSource PassiveImageSource
        {
            get { return _passiveImageSource; }
            set
            {
                _passiveImageSource = value;
                PassiveImageButton.Source = value;
            }
        }

        #endregion Properties

        #region Constructors
        public ToggleImageButtonView()
        {
            InitializeComponent();
            // Assigning the default value false raises no property-changed callback, so visibility
            // is set here explicitly: the passive button is shown and the active one is hidden.
            SetDefaultValues();
        }
        #endregion Constructors

        #region Overrides

        /// <summary>
        /// This control registers no callback for IsEnabled, so the change is picked up here by
        /// property name.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(IsEnabled))
            {
                UpdateOpacityOfImages(IsEnabled);
            }
        }

        #endregion Overrides

        #region Methods

        private void UpdateOpacityOfImages(bool isEnabled)
        {
            // Both buttons get the same value, the hidden one included, so a disabled control
            // stays at 0.4 after a toggle and returns to 1.0 when enabled again.
            PassiveImageButton.Opacity = ActiveImageButton.Opacity = isEnabled ? _enableOpacity : _disableOpacity;
        }

        private void SetDefaultValues()
        {
            UpdateImageButtonsVisibility(this);
        }

        #endregion Methods

        #region Static Methods

        private static void AspectPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (ToggleImageButtonView)bindable;
            // Reads control.Aspect instead of newValue; by the time this callback runs, both hold
            // the same value.
            control.PassiveImageButton.Aspect = control.ActiveImageButton.Aspect = control.Aspect;
        }

        private static void IsCheckedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            UpdateImageButtonsVisibility((ToggleImageButtonView)bindable);
        }

        private static void UpdateImageButtonsVisibility(ToggleImageButtonView imageButtonView)
        {
            imageButtonView.ActiveImageButton.IsVisible = imageButtonView.IsChecked;
            imageButtonView.PassiveImageButton.IsVisible = !imageButtonView.IsChecked;
        }

        #endregion Static Methods

        #region Events

        /// <summary>
        /// The active button is shown only while checked, so clicking it requests the unchecked
        /// state; the passive handler below requests the checked state.
        /// </summary>
        private void OnActiveImageButtonClicked(object sender, EventArgs e)
        {
            CheckAndExecuteCommand(false);
        }

        private void OnPassiveImageButtonClicked(object sender, EventArgs e)
        {
            CheckAndExecuteCommand(true);
        }

        /// <summary>
        /// With a null Command or CanExecute returning false, the click changes nothing. IsChecked
        /// is set before Execute, so the bound property and button visibility already reflect the
        /// new state when the command runs.
        /// </summary>
        private void CheckAndExecuteCommand(bool isChecked)
        {
            if (Command != null && Command.CanExecute(isChecked))
            {
                IsChecked = isChecked;
                Command.Execute(isChecked);
            }
        }

        #endregion Events
    }
}
