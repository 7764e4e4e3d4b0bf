/*
 * Exposes App.UiParent, read on each access, as the IUIContextProvider's UI context.
 */
using Component.ADB2CAuthorization.Forms;

namespace DRALADEX.Core.Components
{
    public class UiContextProvider : IUIContextProvider
    {
        public object UIContext => App.UiParent;
    }
}
