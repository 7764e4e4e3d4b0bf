using System.Threading.Tasks;

namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// Starts the feature <paramref name="featureKey"/> through its <see cref="IFeatureActivationProvider"/>.
    /// </summary>
    public interface IFeatureActivationAdapter
    {
        Task Activate(string featureKey, bool isRequestFromConsentSwitch);
    }
}
