using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.DebugPages.Contracts
{
    /// <summary>
    /// What the fake hearing aids debug page needs from the app: going to setup, switching the pairing
    /// to the simulated hearing aids, showing a message and the brand the simulation plays.
    /// </summary>
    public interface IFakeHearingAidsGlue
    {
        Task NavigateToSetupScreen();

        Task ConfigureSimulation();

        Task ShowNotification(string title, string message);

        Task<Brand> FindDefaultHaBrand();
    }
}
