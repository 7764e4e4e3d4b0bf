/*
 * Content view holding a separate StackLayout, which the constructor creates empty.
 */
using Xamarin.Forms;

namespace FoundationUI.Core.Notifications
{
	public class NotificationView : ContentView
	{
		public StackLayout ContentLayout { get; set; }

		public NotificationView()
		{
			ContentLayout = new StackLayout();
		}
	}
}
