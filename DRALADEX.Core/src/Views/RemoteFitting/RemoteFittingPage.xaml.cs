using Xamarin.Forms;

namespace DRALADEX.Core.Views.RemoteFitting
{
	/// <summary>
	/// Starts and stops a remote fitting session with the given connection data (RemoteFittingViewModel).
	/// </summary>
	public partial class RemoteFittingPage : ContentPage
	{
		public RemoteFittingPage()
		{
			InitializeComponent();
		}
	}
}
