using System.Collections.Generic;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Persistency.Core;

namespace Component.HearingAidSimulation.Abstraction;

public interface IFakeHearingSystemFactory
{
    /// <summary>
    /// Every simulated hearing system stored in the database.
    /// </summary>
    Task<IReadOnlyList<IFakeHearingSystem>> LoadAllHearingSystems();

    /// <summary>
    /// Stores a new simulated hearing system whose entities are made by <paramref name="entityFactory"/>.
    /// </summary>
    Task<IFakeHearingSystem> CreateHearingSystemInDatabase(CustomEntityFactory entityFactory);
}
