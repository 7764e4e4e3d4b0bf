using System.Threading.Tasks;

namespace Component.Contracts
{
    /// <summary>
    /// Maps view paths to view types and the factories of their view models.
    /// </summary>
    public interface IViewRepository
    {
        Task Register<TView>(string viewPath);

        Task Register<TView, TViewModelFactory>(string viewPath)
            where TViewModelFactory : IViewModelFactory;

        /// <summary>
        /// Creates the view registered under the path; a given binding context replaces the
        /// factory's view model.
        /// </summary>
        Task<TView> Retrieve<TView>(string viewPath, object bindingContext = null);

        /// <summary>
        /// Forgets the view registered under the path, so the path can be registered again; an
        /// unknown path changes nothing.
        /// </summary>
        Task Unregister(string viewPath);
    }
}
