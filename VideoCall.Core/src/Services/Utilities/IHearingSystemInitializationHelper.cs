/*
 * Starts hearing-system initialization and offers a call to stop it.
 */
namespace VideoCall.Core.Services.Utilities
{
    public interface IHearingSystemInitializationHelper
    {
        void InitializeHearingSystem();

        void StopHearingSystemInitialization();
    }
}
