/*
 * Keeps one settable reference to the current permission intent callback handler.
 */
using Foundation.Core.BusinessLayer.Manager;

namespace DRALADEX.Core.Services.Managers;

public class PermissionIntentViewModelHolder : IPermissionIntentViewModelHolder
{
    public IPermissionIntentCallBackHandler CurrentCallbackHandler { get; set; }
}
