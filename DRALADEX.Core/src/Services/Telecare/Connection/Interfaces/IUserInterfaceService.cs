/*
 * Declares the user-interface steps of a telecare connection: resetting the home page as root,
 * navigating to acoustic-connection instructions or the consent switch page, and showing or
 * dismissing a loading view with given text.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Telecare.Connection.Interfaces
{
    public interface IUserInterfaceService
    {
        Task SetHomePageAsRootPage();
        Task NavigateToAcousticConnectionInstructionViewModel();
        void ShowLoadingView(string connectingText);
        void DismissLoadingView();
        Task NavigateToConsentSwitchPage();
    }
}
