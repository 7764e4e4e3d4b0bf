/*
 * Hands out App.UiParent, read anew on each access, as the UI context object.
 */
using Component.ADB2CAuthorization.Forms;
using Xamarin.Forms;

namespace DRALADEX.Core.Components.Contracts.Services
{
    public class UiContextProvider: IUIContextProvider
    {
        public object UIContext => App.UiParent;
    }
}
