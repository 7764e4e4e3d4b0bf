using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Component.HearingAidSimulation.Abstraction;

public interface IFakeHearingSystemRepository
{
    /// <summary>
    /// The simulated hearing systems offered to pairing, as of the last cache update.
    /// </summary>
    IReadOnlyList<IFakeHearingSystem> HearingSystems { get; }

    /// <summary>
    /// Marks every stored simulated system available and fills the cache.
    /// </summary>
    Task MakeFakesAvailable(CancellationToken cancellationToken);

    Task UpdateHearingSystemCache();
}
