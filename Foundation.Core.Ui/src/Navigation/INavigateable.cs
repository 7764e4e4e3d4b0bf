/*
 * Callbacks that receive BaseNavigationArgs when navigation arrives at or leaves the implementer.
 */
namespace Foundation.Core.Ui.Navigation
{
    public interface INavigateable
    {
        void NavigatedTo(BaseNavigationArgs arg);

        void NavigateFrom(BaseNavigationArgs arg);
    }

}
