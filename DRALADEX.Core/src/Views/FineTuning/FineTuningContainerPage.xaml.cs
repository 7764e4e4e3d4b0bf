/*
 * Declares a XAML content page deriving from AppBaseContentPage that only loads its compiled
 * markup when constructed.
 */
using Xamarin.Forms;
using DRALADEX.Core.Base;
using WSA.Foundation.Acoustic.Abstractions;
using WSA.Foundation.Audio.Abstractions;
using Component.Benchmark;
using WSA.Foundation.Persistency.Abstractions;
using WSA.Foundation;
namespace DRALADEX.Core.Views.FineTuning
{
    using AppBaseContentPage = DRALADEX.Core.Base.AppBaseContentPage;
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public partial class FineTuningContainerPage : AppBaseContentPage {

        public FineTuningContainerPage()
        {
            // Builds the visual tree from the compiled XAML, so named elements exist only after
            // this call.
            InitializeComponent();
        }
    }
}
