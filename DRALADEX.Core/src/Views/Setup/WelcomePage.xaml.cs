using Xamarin.Forms;

namespace DRALADEX.Core.Views.Setup
{
	/// <summary>
	/// The welcome page: the terms and privacy consent before the first connection (WelcomeViewModel).
	/// </summary>
	public partial class WelcomePage : ContentPage
	{
		public WelcomePage()
		{
			InitializeComponent();
		}
	}
}
