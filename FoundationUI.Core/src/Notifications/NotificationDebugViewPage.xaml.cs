/*
 * Code-behind of a Xamarin.Forms page; the constructor loads its compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FoundationUI.Core.Notifications
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class NotificationDebugViewPage : ContentPage
   {
      public NotificationDebugViewPage()
      {
         InitializeComponent();
      }
   }
}
