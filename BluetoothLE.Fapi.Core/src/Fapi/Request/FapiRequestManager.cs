/*
 * Sends one FAPI programming request over an open, validated session and waits for the device's
 * answer on the FAPI response characteristic. The payload joins the request streams of every
 * FapiRequestData item and gets a four-byte header carrying the request code and session token;
 * the command processor does the actual send. A local handler matches the answer by token and
 * spreads its payload back over the items' answer streams in the same order. A five-second timer
 * faults the wait if no matching answer arrives.
 */
using System;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Fapi.Core.Fapi.Command;
using BluetoothLE.Fapi.Core.Fapi.Session;
using Foundation.Core.BusinessLayer.CommandProcessor;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Threading;
using System.Threading.Tasks;

namespace BluetoothLE.Fapi.Core.Fapi.Request
{
    public class FapiRequestManager : IFapiRequestManager
    {

        private const int FapiRequestTimeout = 5000;

        private const string FapiServiceUuid = "D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2";
        private const string FapiResponseUuid = "C8F7690C-21B2-45B8-87F8-BD49A13EFF49";

        private readonly IBleAdapter _adapter;
        private readonly ICommandProcessor _commandProcessor;


        public FapiRequestManager(IBleAdapter adapter, ICommandProcessor commandProcessor)
        {
            _adapter = adapter;
            _commandProcessor = commandProcessor;
        }


        /// <summary>
        /// Sends Fapi request commands to device.
        /// </summary>
        public async Task SendFapiRequest(IDevice device, IFapiBleCommand fapiCommand, FapiSession fapiSession)
        {
            // A session is usable only after the device echoed its random number (IsValid) and
            // before it was closed or expired (IsOngoing).
            if (fapiSession == null || !fapiSession.IsValid || !fapiSession.IsOngoing)
            {
                throw new Exception("Invalid FAPI session received!");
            }

            var requestPosition = 0;

            var taltalinFapiService = await _adapter.GetService(device, FapiServiceUuid);
            var fapiResponseCharacteristic = await _adapter.GetCharacteristic(taltalinFapiService, FapiResponseUuid);

            // All request streams are packed into this buffer; if their combined length exceeds
            // 1024 bytes, CopyTo throws before anything is sent.
            var requestBuffer = new byte[1024];
            var request = fapiCommand.GetFapiRequest();

            Log.Message(string.Format("FAPI Request: {0}", request));

            foreach (var programSlot in request.Data)
            {
                foreach (var dataItem in programSlot.Value.Data)
                {
                    var requestData = dataItem as FapiRequestData;
                    if (requestData != null)
                    {
                        var data = requestData.RequestStream;
                        var dataLength = data.Length;
                        data.CopyTo(requestBuffer, requestPosition);
                        requestPosition = requestPosition + dataLength;
                    }
                }
            }

            // The command is a four-byte header followed by the payload. For example, streams of 3
            // and 5 bytes give an 8-byte payload and a 12-byte command whose payload starts at
            // index 4.
            var commandData = new byte[requestPosition + 4];
            System.Array.Copy(requestBuffer, 0, commandData, 4, requestPosition);

            commandData[0] = (byte)FapiRequestCodes.FAPI_PROG_REQ;
            commandData[1] = fapiSession.Token;
            commandData[2] = 0x00;
            commandData[3] = 0x00;

            fapiCommand.SetCommandString(commandData);

            var tcs = new TaskCompletionSource<FapiRequest>();

            // No StartUpdatesAsync call is made here; notifications on this characteristic are
            // started by FapiSessionManager.StartFapiSession.
            fapiResponseCharacteristic.ValueUpdated -= FapiResponseReceived;
            fapiResponseCharacteristic.ValueUpdated += FapiResponseReceived;

            try
            {
                // After 5000 ms the callback faults the task, unless the answer handler has
                // already completed it.
                var ctsTimeout = new CancellationTokenSource(FapiRequestTimeout);
                ctsTimeout.Token.Register(() =>
                {
                    if (!tcs.Task.IsCompleted)
                    {
                        tcs.TrySetException(new System.Exception("Fapi request timed out"));
                    }
                });

                Log.Message(string.Format("Sending FAPI Command {0} - {1}", commandData.Length, System.BitConverter.ToString(commandData)));
                _commandProcessor.Process(fapiCommand);
            }
            catch (Exception e)
            {
                Log.Exception(e);
                // A synchronous failure in Process faults the task, so the await below rethrows it
                // at once instead of waiting for the timeout.
                tcs.TrySetException(e);
            }

            // When this returns, the answer has been copied into the answer streams of the request
            // read above; results are read from those arrays, not from a return value.
            await tcs.Task;


            void FapiResponseReceived(object sender, CharacteristicUpdatedEventArgs e)
            {
                var fapiRawData = e.Characteristic.Value;

                var fapiResponseCode = fapiRawData[0];

                Log.Message(string.Format("FAPI response received - FapiResonseCode: {0}", fapiResponseCode));
                Log.Message("FapiResponseData = " + BitConverter.ToString(fapiRawData));

                // Other response codes and other sessions' tokens are ignored, and the handler
                // stays subscribed for a later answer.
                if (fapiResponseCode != (byte)FapiResponseCodes.ANSWER &&
                    fapiResponseCode != (byte)FapiResponseCodes.ANSWER_4_EXPERTS)
                {
                    return;
                }

                var fapiToken = fapiRawData[1];
                if (!fapiSession.ValidateSessionToken(fapiToken))
                {
                    Log.Warning("Received FAPI Answer for wrong session");
                    return;
                }

                Log.Message(string.Format("FAPI Answer received, Length: {0}", fapiRawData.Length));

                fapiResponseCharacteristic.ValueUpdated -= FapiResponseReceived;
                int fapiDataPosition = 0;

                // The answer's first four bytes are a header, with the code at index 0 and the
                // token at index 1, so the payload starts at index 4.
                var adderData = new byte[fapiRawData.Length - 4];
                System.Array.Copy(fapiRawData, 4, adderData, 0, adderData.Length);

                foreach (var programSlot in request.Data)
                {
                    foreach (var dataItem in programSlot.Value.Data)
                    {
                        var requestData = dataItem as FapiRequestData;
                        if (requestData != null)
                        {
                            var answerBuffer = requestData.AnswerStream;
                            var readLength = answerBuffer.Length;
                            // Answer streams are filled in request order, and the last copy is
                            // truncated when the payload runs short. For example, a 10-byte answer
                            // gives 6 payload bytes: a first 4-byte stream gets 4 of them, and a
                            // second 4-byte stream gets the remaining 2 and keeps its last 2 bytes
                            // unchanged.
                            if (readLength > adderData.Length - fapiDataPosition)
                            {
                                readLength = adderData.Length - fapiDataPosition;
                            }
                            System.Array.Copy(adderData, fapiDataPosition, answerBuffer, 0, readLength);
                            fapiDataPosition += readLength;
                        }
                    }
                }

                tcs.TrySetResult(request);
            }
        }
    }
}
