/*
 * Code-behind for a XAML resource dictionary, compiled at build time and excluded from code
 * coverage.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Resources
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NormeVanResourceDictionarySmallDevice : ResourceDictionary
    {
        public NormeVanResourceDictionarySmallDevice()
        {
            // Loads the resources declared in the paired XAML; without this call the dictionary
            // stays empty.
            InitializeComponent();
        }
    }
}
