using Xamarin.Forms;

namespace DRALADEX.Core.Views.CustomControls
{
	/// <summary>
    /// Entry without border and padding on iOS for better centering and size. 
    /// https://stackoverflow.com/questions/35865392/xamarin-forms-android-entry-remove-padding
    /// </summary>
    /// <seealso cref="Xamarin.Forms.Entry" />
    public class BorderlessEntry : Entry
    {

    }
}
