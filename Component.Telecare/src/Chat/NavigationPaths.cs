/*
 * Holds the navigation path string of the audiologist view in the remote-care chat.
 */
namespace Component.Telecare.Chat
{
    public static class NavigationPaths
    {
        public const string AudiologistView = "/Telecare/AudiologistView";
    }
}
