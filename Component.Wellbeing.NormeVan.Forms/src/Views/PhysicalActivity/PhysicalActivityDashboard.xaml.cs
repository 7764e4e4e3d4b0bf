/*
 * Code-behind for a XAML-compiled view; it adds no behaviour beyond building the markup.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views.PhysicalActivity
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhysicalActivityDashboard : ContentView
    {
        public PhysicalActivityDashboard()
        {
            // Builds the element tree from the XAML; named elements stay null until this returns.
            InitializeComponent();
        }
    }
}
