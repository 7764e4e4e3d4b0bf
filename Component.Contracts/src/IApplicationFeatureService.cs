using System.Threading.Tasks;
using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Whether the app's brand offers a feature.
    /// </summary>
    public interface IApplicationFeatureService
    {
        Task<FeatureStatus> GetApplicationFeatureStatus(string featureName);
    }
}
