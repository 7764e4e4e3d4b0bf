using System.Threading.Tasks;

namespace Component.Contracts
{
    /// <summary>
    /// Creates the view model for the view registered under a view path.
    /// </summary>
    public interface IViewModelFactory
    {
        Task<object> CreateViewModel(string viewPath);
    }
}
