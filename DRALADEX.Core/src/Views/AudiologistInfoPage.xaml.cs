using Xamarin.Forms;

namespace DRALADEX.Core.Views
{
	/// <summary>
	/// The hearing care professional's details (AudiologistInfoViewModel).
	/// </summary>
	public partial class AudiologistInfoPage : ContentPage
	{
		public AudiologistInfoPage()
		{
			InitializeComponent();
		}
	}
}
