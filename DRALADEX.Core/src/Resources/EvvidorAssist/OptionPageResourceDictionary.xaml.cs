/*
 * Code-behind for a compiled XAML resource dictionary whose constructor loads the resources
 * defined in its markup.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Resources.EvvidorAssist
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OptionPageResourceDictionary : ResourceDictionary
    {
        public OptionPageResourceDictionary()
        {
            // Loads the paired XAML; without this call the dictionary holds no entries.
            InitializeComponent();
        }
    }
}
