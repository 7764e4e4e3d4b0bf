namespace DRALADEX.Core.Resources
{
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Xaml;

    [XamlFilePath("Resources/AppResourceDictionary.xaml")]
    public partial class AppResourceDictionary : ResourceDictionary
    {
        public AppResourceDictionary()
        {
            // Loads the paired XAML styles; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
