/*
 * A content view that acts as a button: a tap runs whatever ICommand is bound to Command, and
 * InitializeComponent in the constructor builds its content.
 */
namespace Component.Wellbeing.Onboarding.Forms.CustomControl
{
	public partial class NormeVanButtonView : global::Xamarin.Forms.ContentView
	{
		/// <summary>
		/// Gives code in the same assembly read access to the image label.
		/// </summary>
		internal global::Xamarin.Forms.Label NormeVanLabel
		{
			get { return NormeVanImageLabel; }
		}

		public static readonly global::Xamarin.Forms.BindableProperty CommandProperty = global::Xamarin.Forms.BindableProperty.Create("Command", typeof(global::System.Windows.Input.ICommand), typeof(global::Component.Wellbeing.Onboarding.Forms.CustomControl.NormeVanButtonView), null);

		public global::System.Windows.Input.ICommand Command {
			get { return (global::System.Windows.Input.ICommand)base.GetValue(global::Component.Wellbeing.Onboarding.Forms.CustomControl.NormeVanButtonView.CommandProperty); }
			set { base.SetValue(global::Component.Wellbeing.Onboarding.Forms.CustomControl.NormeVanButtonView.CommandProperty, value); }
		}

		public NormeVanButtonView() => InitializeComponent();

		/// <summary>
		/// With no Command bound, a tap does nothing; otherwise the command runs with a null
		/// parameter, and CanExecute is not checked first.
		/// </summary>
		void OnNormeVanTapped(object sender, global::System.EventArgs args) => Command?.Execute(null);
	}
}
