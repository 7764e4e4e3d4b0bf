/*
 * Wraps the popup plugin's navigation so callers push, pop and remove popup pages through one
 * interface. Each awaiting method catches any exception, logs its message and completes normally,
 * so a failed navigation never reaches the caller. Reading the popup stack is passed straight
 * through without that guard.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

namespace DRALADEX.Core.Services.OnBoarding
{
    public class PopupNavigationService : IPopupNavigationService
    {
        private readonly IPopupNavigation _popupNavigationService;
        
        /// <summary>
        /// Uses the plugin's shared instance, so every service built with this constructor drives
        /// the same popup stack.
        /// </summary>
        public PopupNavigationService() : this(PopupNavigation.Instance)
        {
        }

        /// <summary>
        /// Accepts an injected navigation object, so code inside the assembly can supply its own
        /// implementation.
        /// </summary>
        internal PopupNavigationService(IPopupNavigation popupNavigationService)
        {
            if (_popupNavigationService == null)
            {
                _popupNavigationService = popupNavigationService;
            }
        }

        /// <summary>
        /// Unlike the async methods below, this read has no try/catch around it.
        /// </summary>
        public IReadOnlyList<PopupPage> GetPopUpStack() =>
            _popupNavigationService.PopupStack;

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            try
            {
                await _popupNavigationService.PushAsync(page, animate);
            }
            catch (Exception e)
            {
                // Only the message is logged: the exception type and stack trace are dropped, and
                // the returned task still completes successfully.
                Log.Error(e.Message);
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
                Log.Error(e.Message);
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
                Log.Error(e.Message);
            }
        }

        public async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            try
            {
                await _popupNavigationService.RemovePageAsync(page, animate);
            }
            catch (Exception e)
            {
                Log.Error(e.Message);
            }
        }
    }
}
