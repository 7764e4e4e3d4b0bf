using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels.Toolbar
{
	/// <summary>
	/// Lets view models add or remove toolbar items without holding the page that owns the toolbar.
	/// </summary>
	public interface IToolbarItemModifier
	{
		/// <summary>
		/// Adds the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		void Add(ToolbarItem item);

		/// <summary>
		/// Removes the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		void Remove(ToolbarItem item);
	}
}
