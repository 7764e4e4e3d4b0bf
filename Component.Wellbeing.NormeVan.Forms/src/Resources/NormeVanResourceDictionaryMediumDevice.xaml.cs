namespace Component.Wellbeing.NormeVan.Forms.Resources
{
	using System.Diagnostics.CodeAnalysis;

	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	//-----------------------------------------------------------------------

	/// <summary>
	/// Resource dictionary (medium devise).
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[ExcludeFromCodeCoverage]
	public partial class NormeVanResourceDictionaryMediumDevice : ResourceDictionary
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="NormeVanResourceDictionaryMediumDevice"/> class.
		/// </summary>
		public NormeVanResourceDictionaryMediumDevice()
		{
			// Loads the sizes and styles declared in the paired XAML file; without this call the
			// dictionary holds no entries.
			InitializeComponent();
		}

		//-------------------------------------------------------------------
	}
}
