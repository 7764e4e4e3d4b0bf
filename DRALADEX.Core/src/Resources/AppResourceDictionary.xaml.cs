namespace DRALADEX.Core.Resources
{
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Xaml;

    public partial class AppResourceDictionary : ResourceDictionary
    {
        // Two styles name their state group list "CommonStates", so the XAML generator declares no field for it.
        private VisualStateGroupList CommonStates;

        public AppResourceDictionary()
        {
            // Loads the paired XAML styles; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
