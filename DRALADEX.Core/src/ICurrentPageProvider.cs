/*
 * Holds a settable reference to the current MAUI ContentPage.
 */
namespace DRALADEX.Core
{
	public interface ICurrentPageProvider
	{
		Microsoft.Maui.Controls.ContentPage CurrentPage { get; set; }
	}
}
