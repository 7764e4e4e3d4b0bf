using System.Threading.Tasks;
using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Finds hearing system features by name.
    /// </summary>
    public interface IHearingSystemFeatureService
    {
        Task<IHearingSystemFeature> GetHearingSystemFeature(string featureName);
    }
}
