/*
 * Options for one navigation step: display mode, optional payload, toolbar and feature, platform
 * origin, and whether to drop the previous page.
 */
namespace Foundation.Core.Ui.Navigation
{
    public class BaseNavigationArgs
    {
        public NavigationMode NavigationMode { get; set; }

        public object Payload { get; set; }

        public bool IsInvokedByPlatform { get; set; }

        public NavigationFeature NavigationFeature { get; set; }

        public ToolbarArgs ToolbarItem { get; set; }

        public bool RemovePreviousPageFromNavigationStack { get; set; }

        public bool IsNavigationModeModal()
        {
            return Equals(NavigationMode.Modal, NavigationMode);
        }
    }
}
