/*
 * Declares simulation setup, switching simulated pairing on or off asynchronously, and fetching a
 * compatible Brand.
 */
using System.Threading.Tasks;

using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Components.Simulation
{
    public interface ISimulationConfigurationManager
    {
        void ConfigureSimulation();
        Task EnableSimulationPairing();
        Task DisableSimulationPairing();
        Task<Brand> GetCompatibleBrand();
    }
}
