using System.Threading.Tasks;

namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// Starts a feature once its consent was given; the app provides one per feature.
    /// </summary>
    public interface IFeatureActivationProvider
    {
        Task Activate(bool isRequestFromConsentSwitch);
    }
}
