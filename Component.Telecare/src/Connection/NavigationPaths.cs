/*
 * Holds the navigation path string of the remote-care setup page.
 */
namespace Component.Telecare.Connection
{
    public static class NavigationPaths
    {
        public const string TelecareSetupPage = "/Telecare/TelecareSetupPage";
    }
}
