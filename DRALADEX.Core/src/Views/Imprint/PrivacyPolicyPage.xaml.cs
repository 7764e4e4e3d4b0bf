using Xamarin.Forms;

namespace DRALADEX.Core.Views.Imprint
{
	/// <summary>
	/// The privacy policy document (PrivacyPolicyPageViewModel).
	/// </summary>
	public partial class PrivacyPolicyPage : ContentPage
	{
		public PrivacyPolicyPage()
		{
			InitializeComponent();
		}
	}
}
