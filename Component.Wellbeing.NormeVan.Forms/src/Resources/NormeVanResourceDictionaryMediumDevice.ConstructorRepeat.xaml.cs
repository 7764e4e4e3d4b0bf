using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Resources
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[ExcludeFromCodeCoverage]
	public partial class NormeVanResourceDictionaryMediumDevice : ResourceDictionary
	{
		/// <summary>
		/// InitializeComponent loads the markup's resources; without it this dictionary stays
		/// empty.
		/// </summary>
		public NormeVanResourceDictionaryMediumDevice () { InitializeComponent(); }
	}
}
