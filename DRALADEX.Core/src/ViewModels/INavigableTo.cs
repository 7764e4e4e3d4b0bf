using System.Threading.Tasks;
using Component.Contracts.Models;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// A view model told when its page is being navigated to and once it has been.
    /// </summary>
    public interface INavigableTo
    {
        Task OnNavigatingTo(INavigationParameters parameters);

        Task OnNavigatedTo(INavigationParameters parameters);
    }
}
