using System.Threading.Tasks;

namespace Component.HearingAidSimulation.Persistency.Creation;

public interface IEntityCreator
{
    /// <summary>
    /// Stores the entities of this creator for both sides of its hearing system.
    /// </summary>
    Task CreateAsync();
}
