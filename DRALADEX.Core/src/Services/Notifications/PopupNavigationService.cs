/*
 * Wraps a Mopups IPopupNavigation so that callers can use the popup stack without handling its
 * exceptions. Each push, pop, pop-all and remove is awaited inside a try/catch. Any exception is
 * logged to the application channel with its message only and then swallowed, so the returned task
 * completes normally. The public constructor binds to the shared MopupService.Instance, while the
 * internal one accepts any IPopupNavigation instance.
 */
using Microsoft.Extensions.Logging;

namespace DRALADEX.Core.Services.Notifications
{
    public class PopupNavigationService : IPopupNavigationService
    {
        private readonly Mopups.Interfaces.IPopupNavigation _popupNavigationService;

        internal PopupNavigationService(Mopups.Interfaces.IPopupNavigation popupNavigationService)
        {
            _popupNavigationService = popupNavigationService;
        }

        public PopupNavigationService()
        {
            _popupNavigationService = Mopups.Services.MopupService.Instance;
        }

        /// <summary>
        /// Returns the wrapped service's PopupStack without copying it, so callers that remove
        /// pages while iterating should copy it first.
        /// </summary>
        public IReadOnlyList<Mopups.Pages.PopupPage> GetPopUpStack()
        {
            return _popupNavigationService.PopupStack;
        }

        public async Task PushAsync(Mopups.Pages.PopupPage page, bool animate = true)
        {
            try
            {
                await _popupNavigationService.PushAsync(page, animate);
            }
            catch (Exception e)
            {
                // The exception does not reach the caller, so to NotificationHelper a failed push
                // looks the same as a successful one.
                WSA.Foundation.Logger.Log.Error(e.Message, "", WSA.Foundation.Logger.LogChannels.Application);
            }
        }

        public async Task PopAsync(bool animate = true)
        {
            try
            {
                await _popupNavigationService.PopAsync(animate);
            }
            catch (Exception e)
            {
                // A pop with an empty stack or a failing page ends here as a log entry, not as an
                // exception.
                WSA.Foundation.Logger.Log.Error(e.Message, "", WSA.Foundation.Logger.LogChannels.Application);
            }
        }

        public async Task PopAllAsync(bool animate = true)
        {
            try
            {
                await _popupNavigationService.PopAllAsync(animate);
            }
            catch (Exception e)
            {
                WSA.Foundation.Logger.Log.Error(e.Message, "", WSA.Foundation.Logger.LogChannels.Application);
            }
        }

        public async Task RemovePageAsync(Mopups.Pages.PopupPage page, bool animate = true)
        {
            try
            {
                await _popupNavigationService.RemovePageAsync(page, animate);
            }
            catch (Exception e)
            {
                WSA.Foundation.Logger.Log.Error(e.Message, "", WSA.Foundation.Logger.LogChannels.Application);
            }
        }
    }
}
