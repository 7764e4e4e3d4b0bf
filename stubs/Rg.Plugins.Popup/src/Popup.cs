// Stand-in for Rg.Plugins.Popup's platform entry point (Popup.Init).
namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        /// <summary>
        /// Called by the Android head with its activity. Popups are kept by
        /// <see cref="Services.PopupNavigation"/> and shown over the current page, so there is no
        /// native layer to attach here.
        /// </summary>
        public static void Init(object context)
        {
        }
    }
}
