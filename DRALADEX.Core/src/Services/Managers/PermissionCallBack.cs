/*
 * Reacts to a denied permission by showing a localized alert on the main thread and, on iOS, then
 * opening the platform settings. Camera and microphone each have their own message and title. Any
 * other permission gets no alert, but on iOS it still leads to the settings.
 */
using IAlertService = DRALADEX.Core.ViewModels.Widgets.IAlertService;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.ServiceLocator;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Core.ViewModels.Widgets;
using Xamarin.Forms;
using Component.Contracts;

namespace DRALADEX.Core.Services.Managers
{
    public class PermissionCallBack : IPermissionCallBack
    {
        readonly IAlertService _alertDialogBox;
        readonly ITextService _textService;

        public void NotifyPermissionDenied(EnumPermission permission, EnumPlatform platform)
        {
            // The work is posted to the main thread, so the alert is shown from UI code and this
            // method returns before the alert appears.
            Device.BeginInvokeOnMainThread(async () =>
            {
                switch (permission)
                {
                    case EnumPermission.Camera:
                        // The last argument is an empty string where the video call alerts pass a
                        // Cancel text.
                        await _alertDialogBox.CreateAlert(_textService.UpdateText(AppResources.SetupSelection_Camera_Message),
                                                         _textService.UpdateText(AppResources.SetupSelection_Camera_Title), _textService.UpdateText(AppResources.Ok), "");
                        break;
                    case EnumPermission.Microphone:
                        await _alertDialogBox.CreateAlert(_textService.UpdateText(AppResources.SetupSelection_Microphone_Message),
                                                         _textService.UpdateText(AppResources.SetupSelection_Microphone_Title), _textService.UpdateText(AppResources.Ok), "");
                        break;
                }

                if (platform == EnumPlatform.iOS)
                {
                    // This runs only after the awaited alert task completes. The settings utility
                    // is resolved from the service locator at that moment rather than injected.
                    Locator.Current.Resolve<IPlatformUtility>().GotoPlatformSettings();
                }
            });
        }

        public PermissionCallBack(IAlertService alertDialogBox, ITextService textService)
        {
            _alertDialogBox = alertDialogBox;
            _textService = textService;
        }
    }
}
