/*
 * Code-behind for a XAML resource dictionary, compiled at build time and excluded from code
 * coverage.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Resources
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EvvidorAssistResourceDictionary : ResourceDictionary
    {
        public EvvidorAssistResourceDictionary()
        {
            // Loads the resources declared in the paired XAML file into this dictionary.
            InitializeComponent();
        }
    }
}
