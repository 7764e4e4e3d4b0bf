/*
 * Declares two asynchronous setup steps: configuring onboarding and registering its pages.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Components.Onboarding
{
    public interface IOnboardingConfigurator
    {
        Task ConfigureOnboarding();
        Task RegisterOnboardingPages();
    }
}
