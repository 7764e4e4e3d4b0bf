/*
 * Sound feedback toggle: a support check, a state query, and enable or disable calls with result
 * flags.
 */
namespace DRALADEX.Core.Services.CallControl;

public interface ISoundFeedbackService
{
    Task<bool> IsSupportedAsync();
    Task<bool> IsEnabledAsync();
    Task<bool> EnableAsync();
    Task<bool> DisableAsync();
}
