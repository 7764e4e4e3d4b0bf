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
			InitializeComponent();
		}
	}
}
