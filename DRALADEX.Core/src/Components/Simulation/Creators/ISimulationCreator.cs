/*
 * Declares creating a simulator with a fake hearing-system factory and checking whether one
 * exists.
 */
using System.Threading.Tasks;

using Component.HearingAidSimulation.Abstraction;

namespace DRALADEX.Core.Components.Simulation.Creators
{
    public interface ISimulationCreator
    {
        Task CreateSimulator(IFakeHearingSystemFactory hearingSystemFactory);
        Task<bool> HasSimulator(IFakeHearingSystemFactory hearingSystemFactory);
    }
}
