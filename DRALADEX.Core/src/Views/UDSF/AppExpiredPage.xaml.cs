/*
 * Code-behind for a XAML content page compiled at build time; its constructor only loads the
 * layout defined in the markup.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.UDSF
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppExpiredPage : ContentPage
    {
        public AppExpiredPage()
        {
            InitializeComponent();
        }


        void OnDoubleTap(object sender, EventArgs e)
        {
        }
    }
}
