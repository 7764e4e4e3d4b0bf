/*
 * Lets the user run a FAPI session against one hearing aid: start or stop the service, send a
 * request typed as hex, and show the hex response. NavigatedTo must run first, because it is the
 * only place that sets _selectedHearingAid and subscribes to the aid's connection changes, and
 * every command and handler uses that field. The three commands route to InitFapi, StopFapi and
 * WriteFapi. Replies come back through the FapiResponseReceived callback registered at start. The
 * FapiSessionOngoing and HasOpenFapiRequests flags together produce CanSendFapiRequests, which
 * gates sending.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using BluetoothLE.Fapi.Core.Security;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Foundation.Core.Ui.Navigation.Builder;
using ConnectionState = BleWrapper.Core.ConnectionState;

namespace BluetoothLe.Fapi.Ui.FreeStyle.ViewModel
{
    public class AdvancedFreeStyleViewModel : PropertyChangedHandlerBase, INavigateable
    {
        private HearingAid _selectedHearingAid;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IFapiAuthenticationService _fapiAuthenticationService;
        private bool _fapiSessionOngoing;
        private bool _hasOpenFapiRequests;
        private bool _useFapiSecurity = true;
        private string _fapiRequestPayloadText;
        private string _fapiResponsePayloadText;

        public ICommand StartFapiSession { get; set; }
        public ICommand StopFapiSession { get; set; }
        public ICommand SendRequest { get; set; }

        public bool UseFapiSecurity
        {
            get => _useFapiSecurity;
            set => SetValue(ref _useFapiSecurity, value);
        }

        public bool FapiSessionOngoing
        {
            get => _fapiSessionOngoing;
            set
            {
                SetValue(ref _fapiSessionOngoing, value);
                // CanSendFapiRequests is computed and has no setter of its own, so a change to
                // either input flag has to raise its notification by hand, or bindings to it go
                // stale.
                NotifyPropertyChange("CanSendFapiRequests");
            }
        }

        public bool HasOpenFapiRequests
        {
            get => _hasOpenFapiRequests;
            set
            {
                SetValue(ref _hasOpenFapiRequests, value);
                // Same manual notification as FapiSessionOngoing, since this flag is the other
                // input to CanSendFapiRequests.
                NotifyPropertyChange("CanSendFapiRequests");
            }
        }

        public bool CanSendFapiRequests
        {
            // True only while a session is running and no request is still waiting for its reply.
            get { return FapiSessionOngoing && !HasOpenFapiRequests; }
        }

        public string FapiRequestPayloadText
        {
            get => _fapiRequestPayloadText;
            set => SetValue(ref _fapiRequestPayloadText, value);
        }

        public string FapiResponsePayloadText
        {
            get => _fapiResponsePayloadText;
            set => SetValue(ref _fapiResponsePayloadText, value);
        }

        public AdvancedFreeStyleViewModel(ICommandFactoryService commandFactoryService, IFapiAuthenticationService fapiAuthenticationService)
        {
            _commandFactoryService = commandFactoryService;
            _fapiAuthenticationService = fapiAuthenticationService;

            InitProperties();
            InitCommands();
        }

        private void InitCommands()
        {
            StartFapiSession = _commandFactoryService.CreateAsync(InitFapi);
            StopFapiSession = _commandFactoryService.CreateAsync(StopFapi);
            SendRequest = _commandFactoryService.CreateAsync(WriteFapi);
        }

        private async Task WriteFapi()
        {
            // Setting this first makes CanSendFapiRequests false before the write, so the send
            // control is disabled until FapiResponseReceived clears the flag.
            HasOpenFapiRequests = true;
            try
            {
                // clear string 
                string cleanFapiPayload = FapiRequestPayloadText.Replace("-", string.Empty);
                byte[] payloadBytes = GetByteArray(cleanFapiPayload);
                // For example, 12 hex digits give 6 bytes, and 6 % 4 leaves 2, so the message text
                // is set.
                if (payloadBytes.Length % 4 != 0)
                {
                    FapiResponsePayloadText = "Invalid FAPI Request";
                }

                // When the write succeeds, HasOpenFapiRequests stays true; only the response
                // callback resets it.
                await _selectedHearingAid.WriteFapiData(payloadBytes);
            }
            catch
            {
                // On failure no reply will arrive, so the flag is reset here to re-enable sending,
                // and the exception is rethrown to the command.
                HasOpenFapiRequests = false;
                throw;
            }
        }

        private async Task StopFapi()
        {
            await _selectedHearingAid.StopFapiService();
            // The session flag is read back from the device rather than set to false directly.
            FapiSessionOngoing = _selectedHearingAid.IsFapiServiceActive();
        }

        private async Task InitFapi()
        {
            // Security resources are built only when UseFapiSecurity is set; otherwise null is
            // passed.
            FapiServiceInitializationArgs fapiSecurityArgs = UseFapiSecurity ? _fapiAuthenticationService.InitSecurityResources() : null;
            await _selectedHearingAid.StartFapiService(FapiResponseReceived, fapiSecurityArgs);

            // The flag mirrors the device's reported state, so a start that did not take effect
            // leaves sending disabled.
            FapiSessionOngoing = _selectedHearingAid.IsFapiServiceActive();
        }

        private void InitProperties()
        {
            FapiSessionOngoing = false;
            UseFapiSecurity = true;
        }
        
        public byte[] GetByteArray(string hex)
        {
            var numChars = hex.Length;
            var bytes = new byte[numChars >> 1];

            // Each byte is built from two characters, high digit first. "0A1F" gives 0x0A (10) and
            // 0x1F (31). With an odd length the last character is ignored, because the length is
            // halved.
            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                bytes[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return bytes;
        }

        /// <summary>
        /// Digits map by subtracting '0'; 'A'-'F' subtract '7' (55) and lower-case letters subtract
        /// 'W' (87), so 'a' (97) gives 10 and 'f' gives 15.
        /// </summary>
        public static int GetHexVal(char hex)
        {
            // ':' is the character right after '9', so the comparison separates digits from
            // letters.
            return hex - (hex < ':' ? '0' : (hex < 'a' ? '7' : 'W')); // 87: 97 - 10, 55: 65 - 10
        }

        private void FapiResponseReceived(object sender, CharacteristicChangeEventArgs e)
        {
            // BitConverter.ToString produces upper-case hex pairs joined by dashes: {0x0A, 0x1F}
            // becomes "0A-1F".
            String response = BitConverter.ToString(e.Data);
            FapiResponsePayloadText = response;
            HasOpenFapiRequests = false;
        }

        private void OnConnectionStateChange(object sender, PropertyChangedEventArgs e)
        {
            HearingAid hearingAid = sender as HearingAid;
            // Only Connected and Disconnected change the session flag. The transitional states
            // leave it as it is.
            switch (hearingAid.ConnectionState)
            {
                case ConnectionState.Connected:
                    FapiSessionOngoing = hearingAid.IsFapiServiceActive();
                    break;
                case ConnectionState.Disconnected:
                    FapiSessionOngoing = false;
                    break;
                case ConnectionState.Connecting:
                    break;
                case ConnectionState.Disconnecting:
                    break;
            }
        }

        public void NavigatedTo(BaseNavigationArgs arg)
        {
            Log.Message(string.Format("Payload: {0}", arg.Payload));
            _selectedHearingAid = arg.Payload as HearingAid;
            // Removing the handler before adding it keeps a single subscription when the view is
            // navigated to again with the same aid.
            _selectedHearingAid.PropertyChanged -= OnConnectionStateChange;
            _selectedHearingAid.PropertyChanged += OnConnectionStateChange;

            FapiSessionOngoing = _selectedHearingAid.IsFapiServiceActive();
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
            // The aid is handed back in the args so the next view receives the same device.
            arg.Payload = _selectedHearingAid;
            _selectedHearingAid.PropertyChanged -= OnConnectionStateChange;
        }
    }
}
