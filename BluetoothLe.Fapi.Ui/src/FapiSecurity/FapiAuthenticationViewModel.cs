/*
 * View model for an authentication screen built on IFapiAuthenticationService. UseFapiSecurity
 * reads and writes the service's flag. AuthenticateCommand initialises security resources and
 * starts FAPI on the selected hearing system. DeauthenticateCommand invalidates authentication for
 * one ear side. Both commands are built through the injected factory during construction.
 */
using System;
using System.Windows.Input;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using BluetoothLE.Fapi.Core.Security;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.FapiSecurity
{
    public class FapiAuthenticationViewModel : PropertyChangedHandlerBase
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IFapiAuthenticationService _fapiAuthenticationService;

        public ICommand AuthenticateCommand { get; set; }

        public ICommand DeauthenticateCommand { get; set; }

        /// <summary>
        /// The value lives in the authentication service, not in a field of this class.
        /// </summary>
        public bool UseFapiSecurity
        {
            get => _fapiAuthenticationService.UseFapiSecurity;
            set
            {
                var current = _fapiAuthenticationService.UseFapiSecurity;
                _fapiAuthenticationService.UseFapiSecurity = value;
                SetValue(ref current, value);
            }
        }

        /// <summary>
        /// Exposed so the view can supply an ear side, which is the only parameter
        /// InvalidateAuthentication acts on.
        /// </summary>
        public EnumEarSide RightSide => EnumEarSide.Right;
        public EnumEarSide LeftSide => EnumEarSide.Left;

        public FapiAuthenticationViewModel(ICommandFactoryService commandFactoryService, IFapiAuthenticationService fapiAuthenticationService)
        {
            _commandFactoryService = commandFactoryService;
            _fapiAuthenticationService = fapiAuthenticationService;

            // The commands are created here so they exist before any binding reads them.
            ResolveCommands();
        }

        private void ResolveCommands()
        {
            AuthenticateCommand = _commandFactoryService.Create(Authenticate);
            DeauthenticateCommand = _commandFactoryService.Create(InvalidateAuthentication);
        }

        private async void Authenticate(object param)
        {
            // The arguments returned by InitSecurityResources are passed to StartFapi, with
            // FapiResponseReceived as the response callback.
            var args = _fapiAuthenticationService.InitSecurityResources();
            BleWrapperFactory.Instance.SelectedHearingSystem.StartFapi(FapiResponseReceived, null, null, args);
        }

        private void FapiResponseReceived(object sender, CharacteristicChangeEventArgs e)
        {
        }
        private async void InvalidateAuthentication(object param)
        {
            // Returns without doing anything for null or for any parameter that is not an
            // EnumEarSide.
            if (!(param is EnumEarSide side))
                return;
            await _fapiAuthenticationService.InvalidateAuthentication(side);
        }
    }
}
