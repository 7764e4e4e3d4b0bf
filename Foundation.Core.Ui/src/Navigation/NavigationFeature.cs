/*
 * Two-valued flag: either no navigation feature or the Navigator feature.
 */
namespace Foundation.Core.Ui.Navigation
{
    public enum NavigationFeature
    {
        None,

        Navigator
    }
}
