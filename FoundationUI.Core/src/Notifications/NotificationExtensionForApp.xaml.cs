/*
 * Resource dictionary compiled from XAML, whose constructor loads its resources from the paired
 * XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FoundationUI.Core.Notifications
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class NotificationExtensionForApp : ResourceDictionary
	{
		public NotificationExtensionForApp ()
		{
			InitializeComponent ();
		}
	}
}
