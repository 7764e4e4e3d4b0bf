using Xamarin.Forms;

namespace DRALADEX.Core.Views.DigitalAssistant
{
	/// <summary>
	/// Debug page: the context information the digital assistant would be given (DigitalAssistantGetContextInformationViewModel).
	/// </summary>
	public partial class DigitalAssistantGetContextInformationPage : ContentPage
	{
		public DigitalAssistantGetContextInformationPage()
		{
			InitializeComponent();
		}
	}
}
