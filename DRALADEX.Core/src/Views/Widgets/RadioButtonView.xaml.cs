using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Windows.Input;
using DRALADEX.Core.Views.Converters;

namespace DRALADEX.Core.Views.Widgets;

/// <summary>
/// This class represents a view for rendering a custom radio button control. 
/// The RadioButtonView class inherits from ContentView and contains properties for customizing the appearance and behavior of the radio button, such as the image source, text, tint color, command, and selected state. 
/// When the radio button is tapped, it toggles its checked state and executes the specified command with the view itself as the command parameter.
/// </summary>

public partial class RadioButtonView : ContentView
{
	/// <summary>
	/// Initializes a new instance of the <see cref="RadioButtonView"/> class.
	/// </summary>
	public RadioButtonView()
	{
		InitializeComponent();
		// The image and the label each get their own tap handler, so tapping the text toggles the
		// state just like tapping the image.
		AddGestureToViews(image);
		AddGestureToViews(RadioLabel);
	}


	/// <summary>
	/// Adding a Gesture to the Views
	/// </summary>
	private void AddGestureToViews(View view)
	{
		TapGestureRecognizer imageTapGesture = new TapGestureRecognizer();

		// Execute Command from external Page
		imageTapGesture.Tapped += (s, e) =>
		{
			// The tap always flips the state, so tapping a checked button unchecks it. The state
			// changes before the command check, so it flips even when Command is null or cannot
			// execute.
			IsRadioButtonChecked = !IsRadioButtonChecked;
			// Any CommandParameter set by the caller is replaced with this view on every tap, so
			// the command always receives the tapped control.
			CommandParameter = this;
			if (Command != null && Command.CanExecute(CommandParameter))
			{
				Command.Execute(CommandParameter);
			}
		};

		view.GestureRecognizers.Add(imageTapGesture);
	}

	#region Properties

	public static readonly BindableProperty RadioButtonDeselectedImageSourceProperty =
		BindableProperty.Create(nameof(RadioButtonDeselectedImageSource), typeof(string), typeof(RadioButtonView));

	public static readonly BindableProperty RadioButtonSelectedImageSourceProperty =
		BindableProperty.Create(nameof(RadioButtonSelectedImageSource), typeof(string), typeof(RadioButtonView));

	public static readonly BindableProperty RadioButtonTintColorProperty =
		BindableProperty.Create(nameof(RadioButtonTintColor), typeof(Color), typeof(RadioButtonView));

	/// <summary>
	/// Defaults to false, so a new control shows the unselected image and the unselected
	/// accessibility hint.
	/// </summary>
	public static readonly BindableProperty IsRadioButtonCheckedProperty =
		BindableProperty.Create(nameof(IsRadioButtonChecked), typeof(bool), typeof(RadioButtonView), false);

	public static readonly BindableProperty CommandProperty =
		BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(RadioButtonView));

	public static readonly BindableProperty CommandParameterProperty =
		BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(RadioButtonView));

	public static readonly BindableProperty RadioButtonTextProperty =
		BindableProperty.Create(nameof(RadioButtonText), typeof(string), typeof(RadioButtonView));

	public static readonly BindableProperty RadioButtonTextColorProperty =
		BindableProperty.Create(nameof(RadioButtonTextColor), typeof(Color), typeof(RadioButtonView));

	public string RadioButtonDeselectedImageSource
	{
		get => (string)GetValue(RadioButtonDeselectedImageSourceProperty);
		set => SetValue(RadioButtonDeselectedImageSourceProperty, value);
	}


	public string RadioButtonSelectedImageSource
	{
		get => (string)GetValue(RadioButtonSelectedImageSourceProperty);
		set => SetValue(RadioButtonSelectedImageSourceProperty, value);
	}


	public Color RadioButtonTintColor
	{
		get => (Color)GetValue(RadioButtonTintColorProperty);
		set => SetValue(RadioButtonTintColorProperty, value);
	}


	public bool IsRadioButtonChecked
	{
		get => (bool)GetValue(IsRadioButtonCheckedProperty);
		set
		{
			SetValue(IsRadioButtonCheckedProperty, value);
			// SetValue raises PropertyChanged only when the value changes. This extra call also
			// raises it when the same value is set again.
			OnPropertyChanged(nameof(IsRadioButtonChecked));
		}
	}

	public ICommand? Command
	{
		get => (ICommand)GetValue(CommandProperty);
		set => SetValue(CommandProperty, value);
	}


	public object? CommandParameter
	{
		get => GetValue(CommandParameterProperty);
		set => SetValue(CommandParameterProperty, value);
	}


	public string RadioButtonText
	{
		get => (string)GetValue(RadioButtonTextProperty);
		set => SetValue(RadioButtonTextProperty, value);
	}


	public Color RadioButtonTextColor
	{
		get => (Color)GetValue(RadioButtonTextColorProperty);
		set => SetValue(RadioButtonTextColorProperty, value);
	}
	#endregion
}
