/*
 * Debug page that drives a paired hearing system through its view model. Buttons write, read and
 * subscribe to GATT characteristics, start and stop the programming and FAPI channels, prepare the
 * system and toggle flight mode, and each outcome is written as text into the view model's
 * TextField. Device ids can be stored in or removed from Application.Current.Properties under
 * "Device_" keys, and the Store/Remove button captions are refreshed from those keys when the page
 * appears and after each toggle. The four notification handlers are built once in the constructor
 * and reused for every start or subscribe call. Send reads that same TextField as a
 * comma-separated byte list.
 */
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using BluetoothLE.Core.BusinessLayer.BluetoothManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.Navigation;
using System;
using System.Text;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static BluetoothLE.Core.BusinessLayer.BluetoothManager.BleManager;
using PrepareHearingAidResult = BleWrapper.Core.Models.PrepareResult;
using PrepareHearingSystemState = BleWrapper.Core.Models.PrepareState;

namespace BluetoothLE.Ui.BleWraper
{
    public partial class BLEWrapperDetailsPage : ContentPage
    {
        /// <summary>
        /// Marks an input entry as hexadecimal; it is matched case-insensitively, so "0X1f" counts
        /// too.
        /// </summary>
        private const string HexPrefix = "0x";

        /// <summary>
        /// Built once in the constructor, so Subscribe and Unsubscribe receive the same handler
        /// instances; the right-side handler is passed first in both calls.
        /// </summary>
        private readonly EventHandler<CharacteristicChangeEventArgs> _notificationEventHandlerRight;
        private readonly EventHandler<CharacteristicChangeEventArgs> _notificationEventHandlerLeft;
        /// <summary>
        /// Receives programming data-channel responses once StartProgramming has been called with
        /// it.
        /// </summary>
        private readonly EventHandler<CharacteristicChangeEventArgs> _dataResponseEventHandler;
        /// <summary>
        /// Receives FAPI responses once StartFapi has been called with it; its method appends to
        /// the text instead of replacing it.
        /// </summary>
        private readonly EventHandler<CharacteristicChangeEventArgs> _fapiResponseEventHandler;

        /// <summary>
        /// Null when BindingContext is not a BLEWrapperDetailsViewModel; every handler dereferences
        /// it, so the binding context must be set before the page is shown or used.
        /// </summary>
        private BLEWrapperDetailsViewModel _viewModel => BindingContext as BLEWrapperDetailsViewModel;

        public BLEWrapperDetailsPage()
        {
            InitializeComponent();

            _notificationEventHandlerRight = OnCharacteristicChangedRight;
            _notificationEventHandlerLeft = OnCharacteristicChangedLeft;
            _dataResponseEventHandler = OnDataChannelResponseReceived;
            _fapiResponseEventHandler = OnFapiResponseReceived;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Sets both captions from the persisted keys each time the page appears.
            UpdateStoreOrRemoveAddress1();
            UpdateStoreOrRemoveAddress2();
        }

        /// <summary>
        /// Toggles persistence of the first device id: an existing "Device_{id}" key is removed,
        /// otherwise it is added with the id as its value. For id "abc" the key is "Device_abc".
        /// FindKnownHearingAids in the scan view model reads these values back as Guids.
        /// </summary>
        private async void Handle_Clicked1(object sender, EventArgs e)
        {
            if (_viewModel.IdAsString1 != null)
            {
                var key = $"Device_{_viewModel.IdAsString1}";
                if (Application.Current.Properties.ContainsKey(key))
                {
                    Application.Current.Properties.Remove(key);
                }
                else
                {
                    Application.Current.Properties[key] = _viewModel.IdAsString1;
                }
                // Saves the property dictionary so the change survives an app restart.
                await Application.Current.SavePropertiesAsync();
            }
            UpdateStoreOrRemoveAddress1();
        }

        /// <summary>
        /// Same toggle as Handle_Clicked1, applied to the second device id and its caption.
        /// </summary>
        private async void Handle_Clicked2(object sender, EventArgs e)
        {
            if (_viewModel.IdAsString2 != null)
            {
                var key = $"Device_{_viewModel.IdAsString2}";
                if (Application.Current.Properties.ContainsKey(key))
                {
                    Application.Current.Properties.Remove(key);
                }
                else
                {
                    Application.Current.Properties[key] = _viewModel.IdAsString2;
                }
                await Application.Current.SavePropertiesAsync();
            }
            UpdateStoreOrRemoveAddress2();
        }

        /// <summary>
        /// Parses TextField into bytes and writes them to HiServiceAppData; when the write reports
        /// back, the field is replaced by both sides' result codes. The catch covers only
        /// exceptions thrown synchronously by parsing or by the Write call.
        /// </summary>
        private void Handle_Send(object sender, EventArgs e)
        {
            try
            {
                var writeData = GetValuesAsByte(_viewModel.TextField);
                _viewModel.Hs.Write(Characteristics.HiServiceAppData, writeData, myResult =>
                {
                    _viewModel.TextField = $"Left: {myResult.LeftResultCode}, Right: {myResult.RightResultCode}";
                });
            }
            catch (Exception ex)
            {
                _viewModel.TextField = ex.Message;
            }
        }

        /// <summary>
        /// Clears the field, then reads HiServiceAppData. Left data wins over right data and is
        /// shown as hyphen-separated hex (bytes 0x0A, 0xFF give "0A-FF"). The result codes are
        /// shown only when neither side returned data.
        /// </summary>
        private void Handle_Receive(object sender, EventArgs e)
        {
            try
            {
                _viewModel.TextField = string.Empty;
                _viewModel.Hs.Read(Characteristics.HiServiceAppData, myResult =>
                {
                    if (myResult.LeftResultData != null)
                    {
                        _viewModel.TextField = _viewModel.TextField = BitConverter.ToString(myResult.LeftResultData);
                    }
                    else if (myResult.RightResultData != null)
                    {
                        _viewModel.TextField = _viewModel.TextField = BitConverter.ToString(myResult.RightResultData);
                    }
                    else
                    {
                        _viewModel.TextField = $"Left: {myResult.LeftResultCode}, Right: {myResult.RightResultCode}";
                    }
                });
            }
            catch (Exception ex)
            {
                _viewModel.TextField = ex.Message;
            }
        }

        /// <summary>
        /// Subscribes to active program info notifications; each side's changes arrive in its own
        /// handler, which shows that side's bytes.
        /// </summary>
        public void Handle_Subscribe(object sender, EventArgs eventArgs)
        {
            try
            { 
                _viewModel.TextField = string.Empty;
                _viewModel.Hs.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, _notificationEventHandlerRight, _notificationEventHandlerLeft);
            }
            catch (Exception e)
            {
                _viewModel.TextField = e.Message;
            }
        }

        /// <summary>
        /// Removes the same two handler instances that Handle_Subscribe added, in the same
        /// right-then-left order.
        /// </summary>
        public void Handle_Unsubscribe(object sender, EventArgs eventArgs)
        {
            try
            { 
                _viewModel.TextField = string.Empty;
                _viewModel.Hs.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, _notificationEventHandlerRight, _notificationEventHandlerLeft);
            }
            catch (Exception e)
            {
                _viewModel.TextField = e.Message;
            }
        }

        /// <summary>
        /// Opens the programming channel; data-channel responses go to
        /// OnDataChannelResponseReceived, the start result shows both result codes and failures
        /// show the exception message.
        /// </summary>
        public void Handle_StartProgramming(object sender, EventArgs eventArgs)
        {
            _viewModel.Hs.StartProgramming(_dataResponseEventHandler, resultPair =>
            {
                _viewModel.TextField = $"Programming started -- Left: {resultPair.LeftResultCode}, Right: {resultPair.RightResultCode}";
            }, LogException);
        }

        public void Handle_StopProgramming(object sender, EventArgs eventArgs)
        {
            _viewModel.Hs.StopProgramming(resultPair =>
            {
                _viewModel.TextField = $"Programming stopped -- Left: {resultPair.LeftResultCode}, Right: {resultPair.RightResultCode}";
            }, LogException);
        }

        /// <summary>
        /// Writes this fixed packet unchanged to ProgrammingServiceDataReq; on success the field is
        /// cleared, on failure it shows the error message.
        /// </summary>
        public void Handle_GetComId(object sender, EventArgs eventArgs)
        {
            var data = new byte[] { 0xAB, // packet marker
            0x05, // crc8
            0x0C, // length
            0x00, // dest id = 0
            0x00, // msg id = 0
            0x00, 0x00, 0x00, // all els are set to 0
            0x01, // mgmt lo
            0x00, // mgmt hi
            0x00, 0x00, // msg cnt
            0xB8, 0x1E, 0x31, 0xC5}; // crc16

            _viewModel.Hs.Write(Characteristics.ProgrammingServiceDataReq, data, (myResult) =>
            {
                _viewModel.TextField = string.Empty;
            }, e =>
            {
                _viewModel.TextField = e.Message;
            });
        }

        /// <summary>
        /// Writes a 300-byte test payload to ProgrammingServiceDataReq, clearing the field on
        /// success or showing the error.
        /// </summary>
        public void Handle_SendLongCommand(object sender, EventArgs eventArgs)
        {
            var bytes = new byte[300];

            // The byte counter wraps, so index t holds (t + 1) mod 256: bytes run 1..255, then 0
            // at index 255, ending with 44 at index 299.
            byte i = 1;
            for (var t = 0; t < bytes.Length; t++)
            {
                bytes[t] = i;
                i++;
            }

            _viewModel.Hs.Write(Characteristics.ProgrammingServiceDataReq, bytes, (myResult) =>
            {
                _viewModel.TextField = string.Empty;
            }, e =>
            {
                _viewModel.TextField = e.Message;
            });
        }

        /// <summary>
        /// Opens the FAPI channel; each response is appended to the field by
        /// OnFapiResponseReceived.
        /// </summary>
        public void Handle_StartFapi(object sender, EventArgs eventArgs)
        {
            _viewModel.Hs.StartFapi(_fapiResponseEventHandler, resultPair =>
            {
                _viewModel.TextField = $"Fapi started -- Left: {resultPair.LeftResultCode}, Right: {resultPair.RightResultCode}";
            }, LogException);
        }

        public void Handle_StopFapi(object sender, EventArgs eventArgs)
        {
            _viewModel.Hs.StopFapi(resultPair =>
            {
                _viewModel.TextField = $"Fapi stopped -- Left: {resultPair.LeftResultCode}, Right: {resultPair.RightResultCode}";
            }, LogException);
        }

        /// <summary>
        /// Error callback for the channel start and stop calls; it only shows the message in
        /// TextField and writes nothing to the log.
        /// </summary>
        private void LogException(Exception ex)
        {
            _viewModel.TextField = ex.Message;
        }

        /// <summary>
        /// Clears the field first so the appended FAPI responses start from empty text, then writes
        /// a 4-byte zero-filled request to FapiServiceRequest; the success callback does nothing.
        /// </summary>
        public void Handle_GetFapiVersion(object sender, EventArgs eventArgs)
        {
            _viewModel.TextField = string.Empty;

            var request = new byte[4];
            _viewModel.Hs.Write(Characteristics.FapiServiceRequest, request, myResult => { }, e =>
            {
                _viewModel.TextField = e.Message;
            });
        }

        /// <summary>
        /// Resolves the BLE manager and runs PrepareHearingSystem on the selected system without
        /// cancellation, showing each reported PrepareState and finally whether the result equals
        /// Success.
        /// </summary>
        public async void Handle_Prepare(object sender, EventArgs eventArgs)
        {
            _viewModel.TextField = string.Empty;
            var bleManager = Locator.Current.Resolve<IBleManager>();
            // Progress<T> captures the synchronization context of the thread that creates it, here
            // the UI thread, and raises ProgressChanged through it.
            var progress = new Progress<PrepareHearingSystemState>();
            progress.ProgressChanged += OnPrepareProgressChange;
            var result = await bleManager.PrepareHearingSystem(_viewModel.Hs, System.Threading.CancellationToken.None, progress);
            // Detaches the handler once the prepare task has completed.
            progress.ProgressChanged -= OnPrepareProgressChange;

            _viewModel.TextField = result != PrepareHearingAidResult.Success ?
                $"Prepare failed: {result}" :
                $"Prepare successful: {result}";
        }

        private void OnPrepareProgressChange(object sender, PrepareHearingSystemState e)
        {
            _viewModel.TextField = e.ToString();
        }

        /// <summary>
        /// Asks the flight-mode manager to enable flight mode; the text only confirms that the
        /// awaited request finished. Errors are logged and shown.
        /// </summary>
        public async void Handle_RfOff(object sender, EventArgs eventArgs)
        {
            _viewModel.TextField = string.Empty;
            var bleManager = Locator.Current.Resolve<IBleManager>();
            try
            {
                await bleManager.FlightModeManager.EnableFlightModeAsync(System.Threading.CancellationToken.None);
                _viewModel.TextField = "Requested to enable flight mode.";
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                _viewModel.TextField = ex.Message;
            }
        }

        /// <summary>
        /// Counterpart of Handle_RfOff that disables flight mode, with the same logging and display
        /// of errors.
        /// </summary>
        public async void Handle_RfOn(object sender, EventArgs eventArgs)
        {
            _viewModel.TextField = string.Empty;
            var bleManager = Locator.Current.Resolve<IBleManager>();
            try
            {
                await bleManager.FlightModeManager.DisableFlightModeAsync(System.Threading.CancellationToken.None);
                _viewModel.TextField = "Requested to disable flight mode.";
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                _viewModel.TextField = ex.Message;
            }
        }

        /// <summary>
        /// Shows the latest right-side notification, replacing any previous text.
        /// </summary>
        private void OnCharacteristicChangedRight(object sender, CharacteristicChangeEventArgs args)
        {
            var data = BitConverter.ToString(args.Data);
            _viewModel.TextField = $"Notification Right: {data}";
        }


        private void OnCharacteristicChangedLeft(object sender, CharacteristicChangeEventArgs args)
        {
            var data = BitConverter.ToString(args.Data);
            _viewModel.TextField = $"Notification Left: {data}";
        }

        /// <summary>
        /// Replaces the field with each programming response as hex.
        /// </summary>
        private void OnDataChannelResponseReceived(object sender, CharacteristicChangeEventArgs args)
        {
            var data = BitConverter.ToString(args.Data);
            _viewModel.TextField = $"Programming: {data}";
        }

        /// <summary>
        /// Appends each FAPI response to the current text with a ", " separator: the field "FAPI:
        /// 01" plus a response 02-03 becomes "FAPI: 01, FAPI: 02-03".
        /// </summary>
        private void OnFapiResponseReceived(object sender, CharacteristicChangeEventArgs data)
        {
            var dataFormatted = BitConverter.ToString(data.Data);
            StringBuilder sb = new StringBuilder(_viewModel.TextField);
            if (sb.Length > 0)
            {
                sb.Append(", ");
            }
            sb.Append($"FAPI: {dataFormatted}");
            _viewModel.TextField = sb.ToString();
        }

        /// <summary>
        /// Shows "Remove" when the first id's key is stored and "Store" otherwise; a null id leaves
        /// the caption unchanged.
        /// </summary>
        private void UpdateStoreOrRemoveAddress1()
        {
            if (_viewModel.IdAsString1 != null)
            {
                StoreOrRemoveAddress1.Text = Application.Current.Properties.ContainsKey($"Device_{_viewModel.IdAsString1}") ?
                "Remove"
                : "Store";
            }
        }

        private void UpdateStoreOrRemoveAddress2()
        {
            if (_viewModel.IdAsString2 != null)
            {
                StoreOrRemoveAddress2.Text = Application.Current.Properties.ContainsKey($"Device_{_viewModel.IdAsString2}") ?
                "Remove"
                : "Store";
            }
        }

        /// <summary>
        /// Converts the text to a byte array. The text is parsed as a list of comma separated bytes that are either in decimal or in hexadecimal representation.
        /// </summary>
        /// <param name="str">The text to parse, e.g. "0x51, 149, 255, 0xa7, 3". The brackets ([ and ]) at the start and the end of the string are ignored.</param>
        /// <returns>The bytes that have been parsed.</returns>
        private static byte[] GetValuesAsByte(string str)
        {
            // Stays empty for null or empty input, so the method then returns an empty array.
            string[] valuesAsStr = new string[] { };

            if (!string.IsNullOrEmpty(str))
            {
                // Remove brackets
                str = Regex.Replace(str, @"[\[\]]", string.Empty);

                // The regex above removes every [ and ] anywhere in the text, not only at the
                // ends; a trailing comma yields an extra empty entry, which becomes 0.
                valuesAsStr = str.Split(',');
            }

            var values = new byte[valuesAsStr.Length];

            for (int i = 0; i < valuesAsStr.Length; i++)
            {
                string valueAsStr = valuesAsStr[i].Trim();
                byte value;
                // Entries starting with 0x are parsed as hex after the prefix, others as decimal
                // in the current culture. A failed TryParse leaves value at 0, so "[0x51, 149,
                // 0xZZ, 300]" gives {81, 149, 0, 0}, with 300 failing because it exceeds a byte.
                if (valueAsStr.StartsWith(HexPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    byte.TryParse(valueAsStr.Substring(HexPrefix.Length), System.Globalization.NumberStyles.HexNumber,
                        null, out value);
                }
                else
                {
                    byte.TryParse(valueAsStr, out value);
                }
                values[i] = value;
            }
            return values;
        }
    }
}
