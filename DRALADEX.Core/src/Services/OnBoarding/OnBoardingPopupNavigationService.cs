/*
 * Wraps the Rg.Plugins.Popup navigation service for pushing, popping and removing popup pages. The
 * public constructor binds to the plugin's shared PopupNavigation.Instance, while the internal one
 * accepts any IPopupNavigation. Each navigation call is awaited inside a try block, and any
 * exception is logged by its message and swallowed. Callers therefore never see a failed push, pop
 * or remove as an exception.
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
    public class OnBoardingPopupNavigationService: IRgPopupNavigationService
    {
        private readonly IPopupNavigation _popupNavigationService;
        internal OnBoardingPopupNavigationService(IPopupNavigation popupNavigationService)
        {
            // The field is still null inside the constructor, so ??= always stores the argument.
            _popupNavigationService ??= popupNavigationService;
        }
        
        public OnBoardingPopupNavigationService() : this(PopupNavigation.Instance)
        {
        }
        
        public IReadOnlyList<PopupPage> GetPopUpStack()
        {
            // Unlike the navigation methods, this call is not wrapped in a try block.
            return _popupNavigationService.PopupStack;
        }

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            try
            {
                await _popupNavigationService.PushAsync(page, animate);
            }
            catch (Exception e)
            {
                // Only the message is logged; the exception type and stack trace are not recorded.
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
