using System.Threading.Tasks;
using Component.Contracts.Models;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// A view model told when its page is being left and once it has been.
    /// </summary>
    public interface INavigableFrom
    {
        Task OnNavigatingFrom(INavigationParameters parameters);

        Task OnNavigatedFrom(INavigationParameters parameters);
    }
}
