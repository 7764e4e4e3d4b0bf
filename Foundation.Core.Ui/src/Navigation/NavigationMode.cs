/*
 * Tells apart no navigation, normal push navigation and modal navigation.
 */
namespace Foundation.Core.Ui.Navigation
{
    public enum NavigationMode
    {
        None,

        Normal,

        Modal
    }
    
}
