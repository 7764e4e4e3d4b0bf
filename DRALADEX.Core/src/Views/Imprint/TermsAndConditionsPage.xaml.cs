using Xamarin.Forms;

namespace DRALADEX.Core.Views.Imprint
{
	/// <summary>
	/// The terms and conditions, section by section (TermsAndConditionsPageViewModel).
	/// </summary>
	public partial class TermsAndConditionsPage : ContentPage
	{
		public TermsAndConditionsPage()
		{
			InitializeComponent();
		}
	}
}
