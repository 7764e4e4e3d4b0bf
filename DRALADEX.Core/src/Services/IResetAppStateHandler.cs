/*
 * Declares one synchronous reset of the app setup state, returning nothing.
 */
namespace DRALADEX.Core.Services
{
    public interface IResetAppStateHandler
    {
        void ResetAppSetupState();
    }
}
