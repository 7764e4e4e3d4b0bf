using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BleWrapper.Ui.BasicCommands
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BasicControlCommandPage : ContentPage
    {
        /// <summary>
        /// No BindingContext is set here, so the caller must supply one exposing the bound values
        /// and commands.
        /// </summary>
        public BasicControlCommandPage()
        {
            // Loads the XAML, which attaches RoundSliderValueOnValueChange to every slider.
            InitializeComponent();
        }

        // We need to round the values that slider returns to us until
        // http://bugzilla.xamarin.com/show_bug.cgi?id=13524 is fixed
        private void RoundSliderValueOnValueChange(object sender, ValueChangedEventArgs e)
        {
            ((Slider)sender).Value = Math.Round(e.NewValue);
        }
    }
}
