/*
 * Base for simulation creators. Subclasses decide whether their simulator already exists, and
 * CreateSimulator hands this entity factory to the hearing system factory, which writes a system
 * to the database.
 */
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Core;
using DryIoc;

namespace DRALADEX.Core.Components.Simulation.Creators;

public abstract class SimulationCreator : CustomEntityFactory, ISimulationCreator
{
    public abstract Task<bool> HasSimulator(IFakeHearingSystemFactory hearingSystemFactory);

    public virtual async Task CreateSimulator(IFakeHearingSystemFactory hearingSystemFactory)
    {
        await hearingSystemFactory.CreateHearingSystemInDatabase(this);
    }

    protected SimulationCreator(IContainer container, IDatabaseFacade databaseFacade) : base(container, databaseFacade)
    {
    }
}
