/*
 * Call-control contract: a support check and the kind of support, the enabled state, and enable or
 * disable calls that return a success flag.
 */
using WSA.Foundation.Bluetooth.Abstractions.Models;

namespace DRALADEX.Core.Services.CallControl;

public interface ICallControlService
{
    Task<bool> IsFeatureSupportedAsync();

    Task<CallControlSupport> GetTypeOfCallControlSupport();

    Task<bool> IsEnabledAsync();

    Task<bool> EnableAsync();

    Task<bool> DisableAsync();
}
