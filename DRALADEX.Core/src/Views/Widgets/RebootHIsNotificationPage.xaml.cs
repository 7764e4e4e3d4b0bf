using System;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Views.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.Widgets
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RebootHIsNotificationPage : ContentPage
	{
		// Variables.
		private INativeActivityIndicator _activityIndicator;
		private IColors _colors;

		/// <summary>
		/// Create a new instance of the Reboot HIs Notification Page.
		/// </summary>
		public RebootHIsNotificationPage()
		{
			// InitializeComponent must run first so the named XAML elements, such as
			// RebootHIMessage, exist before SetNotificationMessage is called.
			InitializeComponent();

			ResolveContainerObjects();
		}

		#region Initializers
		/// <summary>
		/// Resolve any container objects.
		/// </summary>
		private void ResolveContainerObjects()
		{
			// Closing this page goes through _activityIndicator.DismissLoadingView(), so both
			// services must be resolved before the OK button can be clicked.
			_activityIndicator = Foundation.Core.BusinessLayer.ServiceLocator.Locator.Current.CreateInstance<INativeActivityIndicator>();
			_colors = Foundation.Core.BusinessLayer.ServiceLocator.Locator.Current.CreateInstance<IColors>();
		}
		#endregion

		#region Events
		/// <summary>
		/// OK button was pressed
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void OnOKButtonPressed(object sender, EventArgs e)
		{
			// Highlight the button in selected state.
			((Button)sender).BackgroundColor = _colors.ControlEventsColor;
		}

		/// <summary>
		/// OK button was released
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event arguments</param>
		private void OnOKButtonReleased(object sender, EventArgs e)
		{
			// Unhighlight the button.
			((Button)sender).BackgroundColor = _colors.PrimaryAppColor;
		}

		/// <summary>
		/// Clicked fires after Released, so the button colour is already restored when the page is
		/// dismissed.
		/// </summary>
		private void OnOKButtonClicked(object sender, EventArgs e)
		{
			// Dismiss notification page
			_activityIndicator.DismissLoadingView();
		}
		#endregion

		/// <summary>
		/// The message is shown as given, with no default text; callers set it after constructing
		/// the page.
		/// </summary>
		public void SetNotificationMessage(string message)
		{
			RebootHIMessage.Text = message;
		}
	}
}
