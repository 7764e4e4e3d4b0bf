using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

namespace Component.Wellbeing.NormeVan.Forms.Resources {
    [XamlFilePath("Resources/ControlTemplates.xaml")]
    public partial class ControlTemplates : ResourceDictionary {
    }
}
