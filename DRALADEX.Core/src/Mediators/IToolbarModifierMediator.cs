/*
 * Declares adding a Xamarin.Forms toolbar item and removing one.
 */
using Xamarin.Forms;

namespace DRALADEX.Core.Mediators
{
    public interface IToolbarModifierMediator
    {
        void Add(ToolbarItem item);
        void Remove(ToolbarItem item);
    }
}
