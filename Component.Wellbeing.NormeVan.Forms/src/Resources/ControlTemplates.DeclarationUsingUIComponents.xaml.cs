using System.Diagnostics.CodeAnalysis;
using Component.Wellbeing.NormeVan.Forms.UIComponents;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Resources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    public partial class ControlTemplates : ResourceDictionary
    {
    }
}
