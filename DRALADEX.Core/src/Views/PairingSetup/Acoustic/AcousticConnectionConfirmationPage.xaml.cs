using Foundation.Core.BusinessLayer.Locator;
using DRALADEX.Core.ViewModels;
using Xamarin.Forms;

namespace DRALADEX.Core.Views.PairingSetup.Acoustic
{
	/// <summary>
	/// Asks whether the hearing aids played the acoustic connection tone (AcousticConnectionConfirmationViewModel).
	/// </summary>
	public partial class AcousticConnectionConfirmationPage : ContentPage
	{
		public AcousticConnectionConfirmationPage()
		{
			// The view path navigation shows the page as built; the view model navigation sets its own view model over this one.
			BindingContext = BasicLocator.CurrentBasic.Resolve<AcousticConnectionConfirmationViewModel>();
			InitializeComponent();
		}
	}
}
