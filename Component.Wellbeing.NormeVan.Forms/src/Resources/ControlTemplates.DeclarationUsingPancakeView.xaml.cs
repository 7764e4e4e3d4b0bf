using System.Diagnostics.CodeAnalysis;
using Component.Wellbeing.NormeVan.Contracts;
using Component.Wellbeing.NormeVan.Forms.Views;
using Component.Wellbeing.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Resources {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    public partial class ControlTemplates : ResourceDictionary {}
}
